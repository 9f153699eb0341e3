using System;
using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Attribute holding a single text value, exposed through Text and ToString.
    /// </summary>
    public sealed class CommandScope : Attribute
    {
        string text;

        /// <summary>
        /// Инициализация экземпляра.
        /// </summary>
        /// <param name="e">Изначальный текст к получателю.</param>
        public CommandScope(string e)
        {
            // Assigned through the property, so the setter's error reporting also covers
            // construction.
            Text = e;
        }



        /// <summary>
        /// Текст, адресованный получателю.
        /// </summary>
        public string Text
        {
            get
            {
                try
                {
                    return text;
                }
                catch (Exception ex)
                {
                    ReferenceList.AllocateDevice(ex, this);
                    throw;
                }
            }
            // The setter is private, so the text is fixed once the attribute is constructed.
            private set
            {
                try
                {
                    text = value;
                }
                catch (Exception ex)
                {
                    ReferenceList.SelectView(ex, this, value);

                    throw;
                }
            }
        }



        /// <summary>
        /// Получить текст, адресованный получателю.
        /// </summary>
        /// <returns>Текст, адресованный получателю.</returns>
        public override string ToString()
        {
            try
            {
                // Returns the same value as Text, which can be null if it was constructed with
                // null.
                return Text;
            }
            catch (Exception ex)
            {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }
    }
}
