/*
 * Downloads a file from a URL asynchronously, reporting progress as a double and taking a
 * cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;


namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IDownloadService
    {
        Task DownloadFileAsync(string url, IProgress<double> progress, CancellationToken token);
    }
}
