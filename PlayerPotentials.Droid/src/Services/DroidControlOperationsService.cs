/*
 * Keeps a list of registered controls with their default values and, on request, wires each
 * registered Android EditText so that focusing it empties its text and pressing the keyboard's
 * Done action hides the keyboard through the platform service and drops focus. Controls must be
 * registered before ActivateDismissKeyboardOnDoneActions runs, because controls added later get no
 * handlers. Controls that are not EditText are stored but ignored here.
 */
using System.Collections.Generic;
using Android.Views.InputMethods;
using Android.Widget;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Droid.Services
{
    public class DroidControlOperationsService : IControlOperationsService
    {
        private readonly IPlatformService _platformService;

        public List<ControlDefaultValueHolder> ControlDefaultValueHolderList { get; set; } = new List<ControlDefaultValueHolder>();

        public DroidControlOperationsService(IPlatformService platformService)
        {
            _platformService = platformService;
        }

        public void RegisterControl<T>(T control, object defaultValue)
        {
            ControlDefaultValueHolderList.Add(new ControlDefaultValueHolder { Control = control, DefaultValue = defaultValue });
        }

        public void ActivateDismissKeyboardOnDoneActions()
        {
            foreach (ControlDefaultValueHolder controlDefaultValueHolder in ControlDefaultValueHolderList)
            {
                object control = controlDefaultValueHolder.Control;
                if (control is EditText editText)
                {
                    // Each call to this method adds another pair of handlers to every EditText in
                    // the list.
                    editText.FocusChange += (sender, args) =>
                    {
                        if (args.HasFocus)
                        {
                            editText.Text = string.Empty;
                        }
                    };

                    editText.EditorAction += (sender, args) =>
                    {
                        if (args.ActionId == ImeAction.Done)
                        {
                            _platformService.DismissKeyboard();
                            // Dropping focus here means the next tap raises FocusChange again, so
                            // the field is emptied once more.
                            editText.ClearFocus();
                        }
                    };
                }
            }
        }
    }
}
