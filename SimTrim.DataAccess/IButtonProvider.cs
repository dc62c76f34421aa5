/*
 * Contract for listing a controller's Button models; ButtonProvider implements it.
 */
using System.Collections.Generic;
using SimTrim.Model;

namespace SimTrim.DataAccess
{
    public interface IButtonProvider
    {
        IList<Button> ProvideButtonsForController(IController controller);
    }
}
