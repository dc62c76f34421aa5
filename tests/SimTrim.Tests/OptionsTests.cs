using System.IO;
using Newtonsoft.Json;
using SimTrim.DataAccess;
using SimTrim.Model;
using Xunit;

namespace SimTrim.Tests;

public class OptionsTests
{
    [Fact]
    public void ProfilesAreSavedLoadedNamedAndDeleted()
    {
        var persistor = new GlobalPersistor(new JsonSerializer());
        var racing = new Profile("Racing");
        var fileNames = GlobalPersistor.GetSuggestedFileNames(racing);
        Assert.Equal(new[] { "Racingoptions.json", "RacingbuttonOptions.json", "Racinghats.json" }, fileNames);
        Assert.Equal(new[] { "options.json", "buttonOptions.json", "hats.json" }, GlobalPersistor.GetSuggestedFileNames(new Profile("Default")));
        var folderExisted = Directory.Exists(GlobalPersistor.SimTrimPath);
        try
        {
            Assert.Null(persistor.Read(fileNames[0]));

            persistor.Write(fileNames[0], new GlobalOptions { Profiles = new() { new Profile("Default"), racing }, ActiveProfile = racing });
            var options = persistor.Read(fileNames[0]);
            Assert.Equal(new[] { "Default", "Racing" }, options!.Profiles.ConvertAll(p => p.Name));
            Assert.Equal("Racing", options.ActiveProfile.Name);

            File.WriteAllText(Path.Combine(GlobalPersistor.SimTrimPath, fileNames[1]), "not json");
            Assert.Null(persistor.Read(fileNames[1]));

            GlobalPersistor.Cleanup(racing);
            Assert.All(fileNames, name => Assert.False(File.Exists(Path.Combine(GlobalPersistor.SimTrimPath, name))));
        }
        finally
        {
            GlobalPersistor.Cleanup(racing);
            if (!folderExisted)
            {
                Directory.Delete(GlobalPersistor.SimTrimPath);
            }
        }
    }
}
