using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Lantedex.Misc
{
    /// <summary>
    /// Sends usage events: one HTTP POST each, with the web user id ("id") and the event's
    /// Description key ("event").
    /// </summary>
    public class Notifyer
    {
        private readonly string m_WebUserId;
        private readonly string m_Address;
        private readonly Action<Exception> m_Failed;

        /// <summary>
        /// A null address means the configured NotifyAddress; a null failed drops failed sends.
        /// </summary>
        public Notifyer(string webUserId, string address, Action<Exception> failed)
        {
            m_WebUserId = webUserId;
            m_Address = address ?? AcrylicWiFiDownloader.Properties.Settings.Default.NotifyAddress;
            m_Failed = failed;
        }

        /// <summary>
        /// While false, NotifyAsync sends nothing.
        /// </summary>
        public bool Enable { get; set; } = true;

        /// <summary>
        /// Sends the event on a foreground thread, so a send in progress keeps the process alive
        /// until it ends; the task ends with the send.
        /// </summary>
        public Task NotifyAsync(NotificationType type)
        {
            if (!Enable)
                return Task.CompletedTask;

            string key = ((DescriptionAttribute)Attribute.GetCustomAttribute(
                typeof(NotificationType).GetField(type.ToString()), typeof(DescriptionAttribute))).Description;
            TaskCompletionSource<bool> sent = new TaskCompletionSource<bool>();
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (WebClient client = new WebClient())
                        client.UploadValues(m_Address, new NameValueCollection { { "id", m_WebUserId }, { "event", key } });
                }
                catch (Exception e)
                {
                    m_Failed?.Invoke(e);
                }
                finally
                {
                    sent.SetResult(true);
                }
            });
            thread.IsBackground = false;
            thread.Start();
            return sent.Task;
        }
    }
}
