using System;
using System.Diagnostics;
using System.Collections.Generic;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Immutable pair of two values with value-based equality, hashing and text.
    /// </summary>
    internal sealed class PcitureStream<A, T1>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly A flagNameField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly T1 parsedValueField;

        [DebuggerHidden]
        public PcitureStream(A flagName, T1 parsedValue)
        {
            this.flagNameField = flagName;
            this.parsedValueField = parsedValue;
        }

        public A flagName
        {
            get {
                try {
                    return flagNameField;
                }
                catch(Exception ex) {
                    ReferenceList.ReportException(
                        ex, this);
                    // Reports the exception together with this instance, then rethrows it
                    // unchanged.
                    throw;
                }
            }
        }

        public T1 parsedValue
        {
            get {
                try {
                    return parsedValueField;
                }
                catch(Exception ex) {
                    ReferenceList.ReportException(
                        ex, this);
                    throw;
                }
            }
        }

        [DebuggerHidden]
        public override Boolean Equals(Object value)
        {
            PcitureStream<A, T1> other = default(PcitureStream<A, T1>);
            try {
                other = value as PcitureStream<A, T1>;
                // The same reference compares equal without checking the fields.
                if (( (Object)(this) != (Object)(other))) {

                    // Both fields must match under their default comparers. Null or a different
                    // type compares unequal.
                    if (other != null && EqualityComparer<A>.Default.Equals(flagNameField, other.flagNameField)) {
                        return EqualityComparer<T1>.Default.Equals(parsedValueField, other.parsedValueField);
                    }
                    return SelectionLoader.GetInt32(0) != 0;
                }
                return SelectionLoader.GetInt32(4) != 0;
            } catch(Exception ex) {
                ReferenceList.ReportException(ex, this, value, other);
                throw;
            }
        }

        [DebuggerHidden]
        public override int GetHashCode()
        {
            try {
                // Seed times factor plus the first hash, times a multiplier, plus the second hash.
                // For example, with seed 1, factor 2, hashes 3 and 4, and multiplier 5:
                // (1*2+3)*5+4 = 29.
                return ( ( SelectionLoader.GetInt32(8) * SelectionLoader.GetInt32(12)) + EqualityComparer<A>.Default.GetHashCode(flagNameField)) * SelectionLoader.GetInt32(16) + EqualityComparer<T1>.Default.GetHashCode(parsedValueField);
            }
            catch(Exception ex) {
                ReferenceList.ReportException(ex, this);
                throw;
            }
        }

        [DebuggerHidden]
        public override String ToString()
        {
            A first = default(A);
            T1 second = default(T1);
            try {
                String format = AssemblyFactory.GetString(1);
                Object[] args = FormStack.CreateArray(SelectionLoader.GetInt32(20));
                int firstIndex = SelectionLoader.GetInt32(24);
                first = flagNameField;
                String firstText;
                // A null field produces a null argument, not the text of a call on null.
                if((Object)(first) == null) {
                    firstText = null;
                }
                else {
                    firstText = first.ToString();
                }
                args[firstIndex] = firstText;
                int secondIndex = SelectionLoader.GetInt32(28);
                second = parsedValueField;
                args[secondIndex] = ((Object)(second) != null) ? second.ToString() : null;
                // Formats with a null provider, so the current culture applies.
                return ActivatorCollection.Format(null, format, args);
            } catch(Exception ex) {
                ReferenceList.ReportException(ex, this, first, second);
                throw;
            }
        }
    }
}
