/*
 * Checks Loader.LoadWrapper against the wrapper DLL next to the entry assembly. One test hides
 * that file and expects a FileNotFoundException naming it. The other writes a JSON data file,
 * points WISOBOERSE_DATEN at it, logs in and reads an account back.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces.Tests
{
    /// <summary>
    /// Both tests use the wrapper library in the entry assembly's folder, so they stay in one class
    /// and never run at once.
    /// </summary>
    public class LoaderTests
    {
        private static readonly string WrapperDll = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Rendazo.Services.WisoBoerseWrapper.dll");

        [Fact]
        public void LoadWrapper_OhneDll_WirftFileNotFoundException()
        {
            // The file is renamed rather than deleted, so the finally block can restore it. The
            // move happens before the try, so if it fails there is nothing to move back.
            File.Move(WrapperDll, WrapperDll + ".beiseite");
            try
            {
                var exception = Assert.Throws<FileNotFoundException>(() => new Loader().LoadWrapper());

                // FileName carries only the bare file name, not the full path. The German message
                // is compared word for word, so any change to Loader's text fails this test.
                Assert.Equal("Rendazo.Services.WisoBoerseWrapper.dll", exception.FileName);
                Assert.Equal("Die Datei Rendazo.Services.WisoBoerseWrapper.dll wurde nicht gefunden.", exception.Message);
            }
            finally
            {
                File.Move(WrapperDll + ".beiseite", WrapperDll);
            }
        }

        [Fact]
        public void LoadWrapper_MitDll_LiefertDatenNachLogin()
        {
            var datei = Path.GetTempFileName();
            File.WriteAllText(datei, @"{ ""Passwort"": ""geheim"",
                ""Konten"": [ { ""objekt"": 7, ""name"": ""Tagesgeld"", ""bank"": ""Testbank"", ""blz"": ""01234567"", ""nummer"": ""42"", ""waehrung"": ""EUR"" } ] }");
            // The environment variable applies to the whole process and tells the loaded wrapper
            // which data file to read.
            Environment.SetEnvironmentVariable("WISOBOERSE_DATEN", datei);
            try
            {
                var wrapper = new Loader().LoadWrapper();
                // The password matches the Passwort field written above; the assertions below need
                // the state to be Ready.
                wrapper.Login("geheim");

                Assert.Equal(WisoBoerseState.Ready, wrapper.GetState());
                var konto = wrapper.KontoStammDaten(7);
                Assert.Equal("Tagesgeld", konto.Name);
                Assert.Equal("01234567", konto.Blz);
            }
            finally
            {
                File.Delete(datei);
            }
        }
    }
}
