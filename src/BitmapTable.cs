using System;
using System.Collections.Generic;
namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// This is an immutable pair, and both fields are set only in the constructor.
    /// </summary>
    internal sealed class BitmapTable<TFirst, TSecond>
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly TFirst first;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly TSecond second;
        [System.Diagnostics.DebuggerHidden]
        public BitmapTable(TFirst firstValue, TSecond secondValue)
        {
            first = firstValue;
            second = secondValue;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public TFirst z()
        {
            try
            {
                return first;
            }
            catch (Exception ex)
            {
                // The failure is reported and then rethrown with its original stack.
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }
        public TSecond memberInfo
        {
            get
            {
                try
                {
                    return second;
                }
                catch (Exception ex)
                {
                    ReferenceList.AllocateDevice(ex, this);
                    throw;
                }
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public override bool Equals(object value)
        {
            BitmapTable<TFirst, TSecond> bitmapTable = null;
            try
            {
                bitmapTable = (value as BitmapTable<TFirst, TSecond>);
                // For the same instance, the result comes from SelectionLoader.AllocateDevice(36)
                // and not from comparing fields.
                if ((object)this != (object)bitmapTable)
                {
                    // A null value or one of another pair type fails the cast and takes the result
                    // at line 62. The second values are compared only when the first values match.
                    if (bitmapTable != null && EqualityComparer<TFirst>.Default.Equals(first, bitmapTable.first))
                    {
                        return EqualityComparer<TSecond>.Default.Equals(second, bitmapTable.second);
                    }
                    return SelectionLoader.AllocateDevice(32) != 0;
                }
                return SelectionLoader.AllocateDevice(36) != 0;
            }
            catch (Exception ex)
            {
                ReferenceList.DeployLine(ex, this, value, bitmapTable);
                throw;
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public override int GetHashCode()
        {
            try
            {
                // Equal pairs get equal hashes because the same default comparers are used here
                // and in Equals. The arithmetic is unchecked by default, so a large product wraps
                // instead of throwing.
                return (SelectionLoader.AllocateDevice(40) * SelectionLoader.AllocateDevice(44) + EqualityComparer<TFirst>.Default.GetHashCode(first)) * SelectionLoader.AllocateDevice(48) + EqualityComparer<TSecond>.Default.GetHashCode(second);
            }
            catch (Exception ex)
            {
                ReferenceList.AllocateDevice(ex, this);
                throw;
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            // These locals are declared before the try so the catch can pass them to DeployLine.
            TFirst firstValue = default(TFirst);
            TSecond secondValue = default(TSecond);
            try
            {
                string format = AssemblyFactory.AllocateDevice(80);
                object[] values = FormStack.AllocateDevice(SelectionLoader.AllocateDevice(52));
                int firstIndex = SelectionLoader.AllocateDevice(56);
                firstValue = first;
                // A null value stays null in the array, so ToString is never called on it.
                values[firstIndex] = ((object)firstValue != null) ? firstValue.ToString() : null;
                int secondIndex = SelectionLoader.AllocateDevice(60);
                secondValue = second;
                values[secondIndex] = ((object)secondValue != null) ? secondValue.ToString() : null;
                return ActivatorCollection.AllocateDevice(null, format, values);
            }
            catch (Exception ex)
            {
                ReferenceList.DeployLine(ex, this, firstValue, secondValue);
                throw;
            }
        }
    }
}
