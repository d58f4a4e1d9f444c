/*
 * Holds a major and minor version number pair, set once in the constructor and read-only
 * afterwards.
 */
namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class ComVersion
    {
        public ComVersion(int major, int minor)
        {
            Major = major;
            Minor = minor;
        }

        public int Major { get; private set; }
        public int Minor { get; private set; }
    }
}
