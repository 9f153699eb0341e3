using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
    static class ProjectStream
    {
        public static Action ScaleChanged;

        static readonly Dictionary<string, float> scaleConstants = EmulatorDictionary.AllocateDevice();

        /// <summary>
        /// Read once when the class is first used; after that only the display-change handler
        /// registered in the static constructor refreshes it.
        /// </summary>
        static int currentDpi = MenuItemDictionary.GetDpi();



        static ProjectStream()
        {
            // The handler is registered once for the lifetime of the process, so every later
            // change to the system DPI updates the stored value.
            ToolboxLoader.AllocateDevice(delegate (object sender, EventArgs args)
            {
                try
                {
                    // The stored DPI is refreshed before listeners are notified, so any listener
                    // that rescales already sees the new value.
                    currentDpi = MenuItemDictionary.GetDpi();

                    RaiseScaleChanged();
                }
                catch (Exception ex)
                {
                    // The failure is reported with the sender and arguments, then rethrown
                    // unchanged so the event source still sees it.
                    ReferenceList.DeployLine(ex, null, sender, args);

                    throw;
                }
            });
        }



        static void RaiseScaleChanged()
        {
            try
            {
                // Copying the field to a local means that a listener removed between the null
                // check and the call cannot cause a null invocation.
                Action handler = ScaleChanged;

                // With no listener registered, a DPI change only updates the stored value.
                if (handler == null)
                    return;

                MenuTree.AllocateDevice(handler);
            }
            catch (Exception ex)
            {
                ReferenceList.UpdateOutline(ex);

                throw;
            }
        }



        public static bool get_AllocateDevice()
        {
            try
            {
                return (currentDpi == SelectionLoader.AllocateDevice(2804) ? 1 : 0) == SelectionLoader.AllocateDevice(2808);
            }
            catch (Exception ex)
            {
                ReferenceList.UpdateOutline(ex);

                throw;
            }
        }





        /// <summary>
        /// Масштабирование до размеров экрана и DPI.
        /// </summary>
        /// <param name="e">Экземпляр шрифта.</param>
        /// <param name="m">Название константы области.</param>
        /// <returns>Новый объект шрифта.</returns>
        public static Font AllocateDevice(this Font e, string m)
        {
            float size = default(float);

            try
            {
                // The stored constant is divided by the DPI factor, whereas the integer overload
                // multiplies by it. Font sizes and pixel sizes therefore move in opposite
                // directions as DPI changes.
                size = DockingPaneTable.AllocateDevice(scaleConstants, m) / (currentDpi / SelectionLoader.hw(2812));

                // A new font is always returned, built from values taken from the given font; the
                // caller owns it.
                return ClientInvoker.AllocateDevice(ServerDesigner.AllocateDevice(e), size, PathCollection.AllocateDevice(e), PathStack.AllocateDevice(e), EmulatorSet.AllocateDevice(e));
            }
            catch (Exception ex)
            {
                ReferenceList.DeployLine(ex, e, m, size);

                throw;
            }
        }



        /// <summary>
        /// Отмасштабировать до DPI константу области.
        /// </summary>
        /// <param name="e">Название константы области.</param>
        /// <returns>Новую размерность значения.</returns>
        public static int AllocateDevice(this string e)
        {
            try
            {
                // The scaled value is converted to int, so callers get whole pixels.
                return (int)AspectStream.AllocateDevice(DockingPaneTable.AllocateDevice(scaleConstants, e) * (currentDpi / SelectionLoader.hw(2816)));
            }
            catch (Exception ex)
            {
                ReferenceList.AllocateDevice(ex, e);

                throw;
            }
        }



        /// <summary>
        /// Изменить константу в коллекции (или создать новую, если её нет) с указанным названием.
        /// </summary>
        /// <param name="e">Название константы области.</param>
        /// <param name="m">Новое значение.</param>
        public static void AllocateDevice(this string e, float m)
        {
            try
            {
                // This adds the name if it is absent, or overwrites the value if it already
                // exists.
                ImageStack.AllocateDevice(scaleConstants, e, m);
            }
            catch (Exception ex)
            {
                ReferenceList.SelectView(ex, e, m);

                throw;
            }
        }



        /// <summary>
        /// Удалить константу в коллекции с указанным названием (при наличии в ней такой константы).
        /// </summary>
        /// <param name="e">Название константы области.</param>
        public static void iy(this string e)
        {
            try
            {
                ViewDesigner.AllocateDevice(scaleConstants, e);
            }
            catch (Exception ex)
            {
                ReferenceList.AllocateDevice(ex, e);

                throw;
            }
        }
    }
}
