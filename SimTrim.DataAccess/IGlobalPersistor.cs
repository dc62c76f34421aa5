/*
 * Contract for reading and writing global options by file name; GlobalPersistor implements it.
 */
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public interface IGlobalPersistor
    {
        IGlobalOptions? Read(string filename);
        void Write(string filename, IGlobalOptions optionsToSave);
    }
}
