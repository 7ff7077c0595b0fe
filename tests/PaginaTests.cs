/*
 * Runs end-to-end tests against the date page served by serve.sh. The shared fixture starts that
 * script once, waits until the opening page answers, and keeps both the HTTP client and that first
 * HTML for every test. Tests read labels and selected list options out of the HTML with regular
 * expressions. They post the form back as if one list had changed, using the hidden state fields
 * from the opening page, and then check either a day count or an error message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace fecharesta.Tests
{
    /// <summary>
    /// Starts the page with the README's start command (serve.sh) and stops it, with its host, at the end.
    /// </summary>
    public class Servidor : IDisposable
    {
        public readonly HttpClient Cliente = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        public readonly string Inicio;
        private readonly Process serve;

        public Servidor()
        {
            string raiz = AppContext.BaseDirectory;
            // Climbs one directory at a time from the test output folder until it reaches the
            // folder that holds serve.sh.
            while (!File.Exists(Path.Combine(raiz, "serve.sh")))
                raiz = Path.GetDirectoryName(Path.TrimEndingDirectorySeparator(raiz));
            serve = Process.Start(new ProcessStartInfo("bash", "serve.sh") { WorkingDirectory = raiz });
            // The first request compiles the page, and nginx answers 502 until the FastCGI server listens.
            // A page that never answers leaves Inicio null: every test fails, and Dispose still stops the host.
            for (int i = 0; Inicio == null && i < 120; i++)
            {
                // Blocking on Result wraps a failed request, including a 502 status, in
                // AggregateException, which is why only that type is caught.
                try { Inicio = Cliente.GetStringAsync("").Result; }
                catch (AggregateException) { Thread.Sleep(1000); }
            }
        }

        public void Dispose()
        {
            // Sends kill to the script's process id, then waits for the script itself to end.
            Process.Start("kill", serve.Id.ToString()).WaitForExit();
            serve.WaitForExit();
        }
    }

    public class PaginaTests : IClassFixture<Servidor>
    {
        /// <summary>
        /// The list values the page uses for months, indexed by Month - 1: March is index 2,
        /// "Marzo".
        /// </summary>
        private static readonly string[] Meses = "Enero Febrero Marzo Abril Mayo Junio Julio Agosto Septiembre Octubre Noviembre Diciembre".Split(' ');
        private readonly Servidor servidor;

        public PaginaTests(Servidor servidor)
        {
            this.servidor = servidor;
        }

        /// <summary>
        /// Takes the first span with that id; a missing span yields "", the same as an empty one.
        /// </summary>
        private static string Etiqueta(string html, string id) => Regex.Match(html, $"<span id=\"{id}\">(.*?)</span>").Groups[1].Value;

        /// <summary>
        /// (?s) lets the lazy match run across lines to the first selected option after the list's
        /// name attribute.
        /// </summary>
        private static string Elegido(string html, string lista) => Regex.Match(html, $"(?s)name=\"{lista}\".*?selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;

        private static void Cuenta(string html, int dias)
        {
            // The label carries leading text, so only its ending is compared.
            Assert.EndsWith($"seleccionada: </font><b>{dias}</b>", Etiqueta(html, "LbDiff"));
            Assert.Equal("", Etiqueta(html, "LbAviso"));
        }

        private static void Error(string html, string aviso)
        {
            Assert.Equal("", Etiqueta(html, "LbDiff"));
            Assert.Equal(aviso, Etiqueta(html, "LbAviso"));
        }

        /// <summary>
        /// Positive for past dates: a date 10 days ago gives 10.
        /// </summary>
        private static int Desde(int year, int mes, int dia) => (DateTime.Today - new DateTime(year, mes, dia)).Days;

        /// <summary>Posts the opening page's form back as a browser does when the list named lista changes.</summary>
        private string Cambiar(string lista, int dia, string mes, int year)
        {
            // The hidden state always comes from the opening page, so each post starts from the
            // initial state rather than from an earlier post.
            string Oculto(string nombre) => Regex.Match(servidor.Inicio, $"id=\"{nombre}\" value=\"([^\"]*)\"").Groups[1].Value;
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["__EVENTTARGET"] = lista, ["__EVENTARGUMENT"] = "",
                ["__VIEWSTATE"] = Oculto("__VIEWSTATE"), ["__EVENTVALIDATION"] = Oculto("__EVENTVALIDATION"),
                ["ListaDia"] = dia.ToString(), ["ListaMes"] = mes, ["ListaYear"] = year.ToString(),
            });
            return servidor.Cliente.PostAsync("Default.aspx", form).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Maps a date such as 5 March 2024 to 5, "Marzo" and 2024.
        /// </summary>
        private string Cambiar(string lista, DateTime fecha) => Cambiar(lista, fecha.Day, Meses[fecha.Month - 1], fecha.Year);

        [Fact]
        public void AbrirMuestraHoyYCeroDias()
        {
            DateTime hoy = DateTime.Today;
            string html = servidor.Inicio;
            Assert.Equal(hoy.ToString("dddd, d 'de' MMMM 'de' yyyy", new CultureInfo("es-ES")), Etiqueta(html, "LbHoy"));
            Assert.Equal(hoy.Day.ToString(), Elegido(html, "ListaDia"));
            Assert.Equal(Meses[hoy.Month - 1], Elegido(html, "ListaMes"));
            Assert.Equal(hoy.Year.ToString(), Elegido(html, "ListaYear"));
            // Without it a browser does not read the page as UTF-8, and "días" or "miércoles" come out garbled.
            Assert.Equal("utf-8", servidor.Cliente.GetAsync("").Result.Content.Headers.ContentType.CharSet);
            Cuenta(html, 0);
        }

        [Fact]
        public void CambiarUnaListaCuentaLosDiasPasadosYFuturos()
        {
            // Both a past date and a future date expect a positive count, so the page is expected
            // to show the distance regardless of direction.
            Cuenta(Cambiar("ListaDia", DateTime.Today.AddDays(-10)), 10);
            Cuenta(Cambiar("ListaMes", DateTime.Today.AddDays(45)), 45);
        }

        [Fact]
        public void FebreroTiene29DiasSoloEnBisiesto()
        {
            Error(Cambiar("ListaYear", 29, "Febrero", 2025), "ERROR: ¡Febrero tiene 28 días!");
            // 2024 is divisible by 4 and 2000 by 400, so both are leap years, while 2025 is not.
            Cuenta(Cambiar("ListaYear", 29, "Febrero", 2024), Desde(2024, 2, 29));
            Cuenta(Cambiar("ListaYear", 29, "Febrero", 2000), Desde(2000, 2, 29));
            Error(Cambiar("ListaDia", 30, "Febrero", 2024), "ERROR: ¡Febrero bisiesto tiene 29 días!");
        }

        [Fact]
        public void LosMesesDe30DiasNoTienenDia31()
        {
            foreach (string mes in new[] { "Abril", "Junio", "Septiembre", "Noviembre" })
                Error(Cambiar("ListaMes", 31, mes, 2024), "ERROR: ¡Este mes sólo tiene 30 días!");
            // A month with 31 days accepts day 31, which shows the errors above are specific to
            // 30-day months.
            Cuenta(Cambiar("ListaMes", 31, "Enero", 2024), Desde(2024, 1, 31));
        }
    }
}
