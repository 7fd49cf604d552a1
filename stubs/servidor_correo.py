#!/usr/bin/python3
"""Mail stand-in for NigthNav: an SMTP server on localhost built on Debian's python3-aiosmtpd.

It offers STARTTLS with the certificate it is given (SoporteSistemaMail always sets EnableSsl),
accepts the sender's login and keeps each message as a file under FOLDER/new.

    /usr/bin/python3 stubs/servidor_correo.py FOLDER CERT KEY [PORT]
"""
import ssl
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

carpeta, certificado, clave = sys.argv[1:4]
puerto = int(sys.argv[4]) if len(sys.argv) > 4 else 2525

contexto = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
contexto.load_cert_chain(certificado, clave)
# Mono's TLS stack offers only signature algorithms that the default level refuses.
contexto.set_ciphers('DEFAULT:@SECLEVEL=0')

servidor = Controller(Mailbox(carpeta), hostname='localhost', port=puerto, tls_context=contexto,
                      authenticator=lambda *args: AuthResult(success=True))
servidor.start()
while True:
    time.sleep(3600)
