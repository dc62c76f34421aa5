/*
 * Implements those operations on the current user's registry hive. Each call opens the subkey
 * fresh and closes it before returning, so no key handle is kept between calls.
 */
namespace SimTrim.WindowsRegistry;

public class RegistryInteractor : IRegistryInteractor
{
    //get value from key on subkey
    public object? ReadKey(string subKey, string valueName)
    {
        // A missing subkey gives null here, and the null-conditional calls below then make the
        // method return null.
        var rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey);

        var value = rKey?.GetValue(valueName);
        if (value != null)

        {
            rKey?.Close();
            return value;
        }
        rKey?.Close();
        return null;
    }

    //write key and value
    public void WriteKey(string subKey,string valueName,string value)
    {
        //create key
        Microsoft.Win32.Registry.CurrentUser.CreateSubKey(subKey).Close();
        
        Microsoft.Win32.RegistryKey? key;
        // The subkey is reopened with write access because CreateSubKey's handle was already
        // closed; the value is stored as a string.
        key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey, true);
        key?.SetValue(valueName, value);
        key?.Close();
    }

    //remove key
    public void RemoveKey(string subKey, string valueName)
    {
        using var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey, true);
        // DeleteValue throws when the value name is absent, but a missing subkey is skipped
        // silently.
        key?.DeleteValue(valueName);
        key?.Close();
    }

}
