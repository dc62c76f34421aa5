/*
 * Contract for listing a controller's Hat models; HATProvider implements it.
 */
using System.Collections.Generic;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public interface IHATProvider
    {
        IList<Hat> ProvideHatsForController(IController controller);
    }
}
