using System.IO;
using Xunit;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces.Tests
{
    public class LoaderTests
    {
        [Fact]
        public void LoadWrapper_OhneDll_WirftFileNotFoundException()
        {
            var exception = Assert.Throws<FileNotFoundException>(() => new Loader().LoadWrapper());

            Assert.Equal("Rendazo.Services.WisoBoerseWrapper.dll", exception.FileName);
            Assert.Equal("Die Datei Rendazo.Services.WisoBoerseWrapper.dll wurde nicht gefunden.", exception.Message);
        }
    }
}
