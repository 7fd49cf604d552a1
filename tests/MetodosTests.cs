/*
 * Checks that CapString cuts only strings longer than the limit, and that an image survives
 * conversion to a blob and back.
 */
using System.Drawing;
using NigthNav.modelo;
using Xunit;

namespace NigthNav.Tests
{
    public class MetodosTests
    {
        [Fact]
        public void CapStringCortaAlMenor()
        {
            // Discoteca has 9 characters: a limit of 4 gives Disc, and 20 returns it whole.
            Assert.Equal("Disc", Metodos.CapString("Discoteca", 4));
            Assert.Equal("Discoteca", Metodos.CapString("Discoteca", 20));
        }

        [Fact]
        public void ImagenGuardadaYLeida()
        {
            Bitmap leida = (Bitmap)Metodos.CrearImagen(Metodos.TraducirBlob(Datos.Imagen(Color.Blue)));

            Assert.Equal(Color.Blue.ToArgb(), leida.GetPixel(2, 2).ToArgb());
        }
    }
}
