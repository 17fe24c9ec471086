/*
 * Streams a file from a URL into the app's storage folder and reports percentage progress along
 * the way. The response is read from its headers onward. The file name comes from
 * Content-Disposition or the URL path and is checked by GetDownloadFileName. The body is then
 * copied in buffer-sized chunks into the stream that OpenStream creates. Any failure, including
 * cancellation, deletes the partly written file and rethrows.
 */
using PlayerPotentials.Core.Contracts.Services;
using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross;

namespace PlayerPotentials.Core.Services
{

    public class DownloadService : IDownloadService
    {
        /// <summary>
        /// One HttpClient is created per service instance and reused for every download.
        /// </summary>
        private HttpClient _client;
        private readonly IFileService _fileService;

        //A big buffer size can provide us a large DownloadProgress Percentage change, 
        //because Stream.ReadAsync call will return us many bytes, and the proportion between total downloaded and total bytes to download will change faster.
        private int _bufferSize = 4095;  // in Bytes

        public DownloadService(IFileService fileService) 
        {
            _client = new HttpClient();
            _fileService = fileService;
        }

        public async Task DownloadFileAsync(string url, IProgress<double> progress, CancellationToken token)
        {
            var filePath = string.Empty;
            try
            {
                // ResponseHeadersRead returns as soon as the headers arrive, so the body is
                // streamed instead of being buffered in memory.
                var response = await _client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, token);
                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception(string.Format("The request returned with HTTP status code {0}", response.StatusCode));
                }

                // Path.GetFileName strips any directory parts, so the file always lands directly
                // in the storage folder. For example, the URL path /files/players.db gives
                // players.db.
                var fileName = GetDownloadFileName(response.Content.Headers.ContentDisposition?.FileName ?? new Uri(url).LocalPath);

                var totalData = response.Content.Headers.ContentLength.GetValueOrDefault(-1L);
                // Without a Content-Length the total is -1, so no progress is reported because no
                // percentage can be computed.
                var canSendProgress = totalData != -1L && progress != null;


                //Generally we do have a very private storage section in Android & IOS systems for the apps having their own unique view space.
                filePath = Path.Combine(_fileService.GetStorageFolderPath(), fileName);

                using (var fileStream = OpenStream(filePath))
                {
                    using (var stream = await response.Content.ReadAsStreamAsync())
                        {
                        long totalRead = 0L;
                        var buffer = new byte[_bufferSize];
                        var isMoreDataToRead = true;

                        do
                        {
                            // Checked on every chunk, so a cancel stops the copy between reads.
                            token.ThrowIfCancellationRequested();

                            // A read may return fewer bytes than the buffer holds. Zero means the
                            // body has ended.
                            var read = await stream.ReadAsync(buffer, 0, buffer.Length, token);
                            if (read == 0)
                            {
                                isMoreDataToRead = false;
                            }
                            else
                            {
                                await fileStream.WriteAsync(buffer, 0, read, token);

                                totalRead += read;

                                if (canSendProgress)
                                {
                                    // For example, with 8190 bytes in total, the first full
                                    // 4095-byte chunk reports 50.
                                    progress.Report((((double)totalRead) / ((double)totalData)) * 100.0);
                                }
                            }
                        }
                        while (isMoreDataToRead);
                    }
                }
            }
            catch (Exception)
            {
                // An empty path means the failure came before a file was created, so there is
                // nothing to delete.
                if (filePath != string.Empty) { _fileService.DeleteFile(filePath); }

                throw;
            }
        }

        private static string GetDownloadFileName(string name)
        {
            var fileName = Path.GetFileName(name);

            // Also rejects "." and "..", which would name a directory instead of a file.
            if (string.IsNullOrWhiteSpace(fileName) || fileName == "." || fileName == "..")
            {
                throw new Exception(string.Format("The download returned an invalid file name {0}", name));
            }

            return fileName;
        }

        private Stream OpenStream(string path)
        {
            // FileMode.Create overwrites an existing file of the same name, and FileShare.None
            // locks the file while it is written.
            return new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None, _bufferSize);
        }


    }
}
