/*
 * Checks the event queries against rows inserted for a new user's locals, and the fixed lists of
 * styles and local types; dates are built relative to today so the expectations hold on any run.
 */
using System;
using System.Linq;
using NigthNav.modelo.dao;
using NigthNav.modelo.data;
using Xunit;

namespace NigthNav.Tests
{
    public class EventoDAOTests
    {
        /// <summary>
        /// Turns an offset in days into the yyyy-MM-dd text that event rows take: Dia(-1) is
        /// yesterday and Dia(30) is thirty days ahead.
        /// </summary>
        static string Dia(int dias)
        {
            return DateTime.Today.AddDays(dias).ToString("yyyy-MM-dd");
        }

        [Fact]
        public void EventosDesdeHoyPorFechasYPorLocal()
        {
            Usuario u = Datos.NuevoUsuario();
            Local l = Datos.NuevoLocal(u), otro = Datos.NuevoLocal(u);
            string nombre = Datos.Unico("Fiesta ");
            EventoDAO.InsertarEvento(new Evento(0, nombre + " ayer", 5, Dia(-1), "22:00", l));
            EventoDAO.InsertarEvento(new Evento(0, nombre + " hoy", 7.5, Dia(0), "23:30", l));
            EventoDAO.InsertarEvento(new Evento(0, nombre + " luego", 9, Dia(30), "21:00", otro));

            // Single() also proves that the query for l drops yesterday's event and the event at
            // the other local; the time comes back with seconds added.
            Evento hoy = EventoDAO.SelectEventosPorLocalMasHoy(l).Single();
            Assert.Equal(new object[] { nombre + " hoy", 7.5, "23:30:00", l.Nombre }, new object[] { hoy.Nombre, hoy.Precio, hoy.Hora, hoy.LocalEvento.Nombre });
            Assert.Equal(DateTime.Today, DateTime.Parse(hoy.Fecha));

            // SelectEventos keeps today and later across all locals, so yesterday is missing;
            // SelectEventosFecha includes both ends of its range.
            Assert.Equal(new[] { nombre + " hoy", nombre + " luego" },
                EventoDAO.SelectEventos().Where(e => e.Nombre.StartsWith(nombre)).Select(e => e.Nombre));
            Assert.Equal(new[] { nombre + " ayer", nombre + " hoy" },
                EventoDAO.SelectEventosFecha(Dia(-1), Dia(0)).Where(e => e.Nombre.StartsWith(nombre)).Select(e => e.Nombre));
        }

        [Fact]
        public void ListasDeEstilosYTipos()
        {
            Assert.Contains(EstiloMusicaDAO.selectEstiloMusica(), m => m.Id == 3 && m.Nombre == "Rock");
            Assert.Contains(TipoLocalDAO.selectTipoLocales(), t => t.Id == 2 && t.Nombre == "Pub");
        }
    }
}
