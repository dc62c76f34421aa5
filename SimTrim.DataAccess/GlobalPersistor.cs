/*
 * Stores global options as JSON files in a folder under the machine-wide application data
 * directory, using a serializer supplied through the constructor. Read and Write catch every
 * exception and log it, so a failed read shows up only as null and a failed write not at all.
 * Static helpers derive a profile's three file names and delete those files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using NLog;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public class GlobalPersistor : IGlobalPersistor
    {
        public static string SimTrimPath => _path;
        /// <summary>
        /// Set once when the type loads; every file name below is combined with it.
        /// </summary>
        private static string _path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Contoso Works\\SimTrim");

        private JsonSerializer serializer;
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public GlobalPersistor(JsonSerializer serializer)
        {
            this.serializer = serializer;
        }

        public IGlobalOptions? Read(string filename)
        {
            try
            {
                // A missing file is not an error and returns null without logging.
                if (!File.Exists(Path.Combine(_path, filename)))
                {
                    return null;
                }
#pragma warning disable CA2000
                using var sr = new StreamReader(Path.Combine(_path, filename));
                using var reader = new JsonTextReader(sr);
#pragma warning restore CA2000
                // A null deserialization result is turned into an exception, so it is logged below
                // and also yields null.
                return serializer.Deserialize<GlobalOptions>(reader) ?? throw new InvalidOperationException();
            }
            catch (Exception e)
            {
                Logger.Error($"Cannot read from file {filename}");
                Logger.Error(e.Message);
                Logger.Error(e);
                return null;
            }
        }

        public void Write(string filename, IGlobalOptions optionsToSave)
        {
            try
            {
                // Creates the folder on first use so CreateText can open the file, replacing any
                // existing one.
                Directory.CreateDirectory(_path);
#pragma warning disable CA2000
                using StreamWriter sw = File.CreateText(Path.Combine(_path, filename));
#pragma warning restore CA2000
                serializer.Serialize(sw, optionsToSave);
            }
            catch (Exception e)
            {                
                Logger.Error($"Cannot write to file {filename}");
                Logger.Error(e.Message);
                Logger.Error(e);
            }
        }

        public static List<string> GetSuggestedFileNames(IProfile profile)
        {
            // The profile named Default uses bare names, while any other name is prefixed, so Race
            // gives Raceoptions.json, RacebuttonOptions.json and Racehats.json.
            return profile.Name == "Default" ? new List<string> { "options.json", "buttonOptions.json", "hats.json" } 
                : new List<string> { profile.Name + "options.json", profile.Name + "buttonOptions.json", profile.Name +"hats.json" };
        }

        public static void Cleanup(IProfile activeProfile)
        {
            GetSuggestedFileNames(activeProfile).ForEach(file => File.Delete(Path.Combine(_path, file)));
        }
    }
}
