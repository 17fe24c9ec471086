// Stand-in for Acr.UserDialogs' dialog service interface.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    /// <summary>
    /// Only four of the library interface's dialog calls; the library also has prompts and loading
    /// dialogs.
    /// </summary>
    public interface IUserDialogs
    {
        IDisposable Toast(ToastConfig config);

        IDisposable ActionSheet(ActionSheetConfig config);

        Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null);

        Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null);
    }
}
