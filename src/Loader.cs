/*
 * Finds the wrapper assembly in the entry executable's folder, loads it by path and creates a
 * named type from it through reflection. The result is returned through the IWisoBoerseWrapper
 * interface. LoadWrapper checks that the file exists and hands the actual loading to
 * InstantiateWrapper.
 */
using System.IO;
using System.Reflection;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class Loader
    {
        private const string WisoBoerseWrapperDll = "Rendazo.Services.WisoBoerseWrapper.dll";
        private const string WisoBoerseWrapperTyp = "Rendazo.Services.WisoBoerseWrapper.WisoBoerseWrapper";

        public IWisoBoerseWrapper LoadWrapper()
        {
            // Uses the entry assembly's folder rather than the current working directory, so the
            // lookup does not depend on where the process was started.
            var dllFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), WisoBoerseWrapperDll);
            if (!File.Exists(dllFileName))
            {
                throw new FileNotFoundException(string.Format("Die Datei {0} wurde nicht gefunden.", WisoBoerseWrapperDll), WisoBoerseWrapperDll);
            }
            return InstantiateWrapper(dllFileName);
        }

        private static IWisoBoerseWrapper InstantiateWrapper(string dllFileName)
        {
            var assembly = Assembly.LoadFrom(dllFileName);
            // If the type name is not found, GetType returns null and CreateInstance then throws.
            var wrapperType = assembly.GetType(WisoBoerseWrapperTyp);
            var wrapper = System.Activator.CreateInstance(wrapperType);
            // The as cast gives null rather than throwing when the created object does not
            // implement IWisoBoerseWrapper.
            return wrapper as IWisoBoerseWrapper;
        }
    }
}
