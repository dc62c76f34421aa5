/*
 * Contract for listing the Axis models a given controller exposes.
 */
using System.Collections.Generic;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public interface IAxisProvider
    {
        IList<Axis> ProvideAxesForController(IController controller);
    }
}
