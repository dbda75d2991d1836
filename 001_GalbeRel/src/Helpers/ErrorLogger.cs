/*
 * Appends errors as timestamped lines to a local file. It can also post payloads to the server,
 * writing any send failure to the same file.
 */
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Shared.Data;
using GalbeRel.Shared.Models;
using GalbeRel.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorriMex.AppWebApi;

namespace GalbeRel.Helpers
{
    /// <summary>
    /// Writes errors to the log file the hidden log viewer shows, and sends crash reports to the server.
    /// </summary>
    public static class ErrorLogger
    {
        private static string LogFilePath => Path.Combine(FileSystem.Current.AppDataDirectory, SharedConstants.LOGFILE_FILENAME);

        public static void LogError(string message)
        {
            try
            {
                // Each entry is one line: the local time in the sortable "s" pattern, a space,
                // then the message. Any file error is swallowed so logging never throws.
                File.AppendAllText(LogFilePath, $"{DateTime.Now:s} {message}{Environment.NewLine}");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Being async void, this cannot be awaited by callers. With logToActionLogonly true the
        /// local file write is skipped, but the server post still runs.
        /// </summary>
        public static async void LogError(UnhandledExceptionPayload payload, bool logToActionLogonly = false)
        {
            if (!logToActionLogonly)
                LogError(JsonConvert.SerializeObject(payload));

            try
            {
                // The payload is mapped to AppWebError through a JObject, which copies the
                // properties whose names match.
                await ViewModelLocator.Resolve<IUtilityRepository>().LogErrorWeb(JObject.FromObject(payload).ToObject<AppWebError>());
            }
            catch (Exception e)
            {
                LogError(e.ToString());
            }
        }
    }
}
