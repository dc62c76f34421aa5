/*
 * Declares reading, writing and removing named values under a registry subkey path.
 */
namespace SimTrim.WindowsRegistry
{
    public interface IRegistryInteractor
    {
        public object? ReadKey(string subkey, string valueName);
        public void WriteKey(string subKey, string valueName, string value);
        public void RemoveKey(string subKey, string valueName);

    }
}
