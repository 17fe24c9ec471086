/*
 * Keeps a list pairing controls with default values. Controls are added through a generic register
 * method whose default value is optional and null when omitted. It also wires keyboard dismissal
 * to done actions.
 */
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Models;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IControlOperationsService
    {
        List<ControlDefaultValueHolder> ControlDefaultValueHolderList { get; set; }

        void RegisterControl<T>(T controlWithDefaultValue, object defaultValue=null);

        void ActivateDismissKeyboardOnDoneActions();
    }
}
