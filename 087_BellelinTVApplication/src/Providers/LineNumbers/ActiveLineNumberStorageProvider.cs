/*
 * Holds the current line number in a container guarded by a multi-reader, single-writer lock,
 * serves it as a provided value and accepts updates through the storage interface. Reads take the
 * lock as a reader. Writes first check for a change under an upgradeable reader, and only then
 * take the writer lock to assign the value. Setting a value that already compares equal leaves the
 * container untouched.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.Core.Threading;
using Bellelin.TV.Application;

namespace Bellelin.TV.Application.Providers.LineNumbers
{
    internal class ActiveLineNumberStorageProvider : BaseValueProvider<LineNumber>, IValueStorage<LineNumber>
    {
        #region - Fields -
        /// <summary>
        /// The container gives the lock one fixed object to guard while the line number inside it
        /// is replaced. It starts out holding a null line number.
        /// </summary>
        private readonly MultiReadSingleWriteLockable<LineNumberContainer> _LockableLineNumber;
        #endregion

        #region - Constructor -
        public ActiveLineNumberStorageProvider()
        {
            _LockableLineNumber = new MultiReadSingleWriteLockable<LineNumberContainer>(
                    new LineNumberContainer()
                );
        }
        #endregion

        #region - Implementation of BaseValueProvider{LineNumber}
        protected override LineNumber GetValue()
        {
            // This is assigned inside the reader callback, so it stays null until a value has been
            // stored.
            LineNumber returnValue = null;

            _LockableLineNumber.ExecuteAsReader(
                    lineNumberContainer =>
                        returnValue = lineNumberContainer.LineNumber
                );

            return returnValue;
        }

        protected virtual void SetValue(LineNumber value)
        {
            bool toBeUpdated = false;

            // The first pass only compares under an upgradeable reader. It returns early when the
            // stored value already matches, so no writer lock is taken.
            _LockableLineNumber.ExecuteAsUpgradeableReader(
                    lineNumberContainer =>
                    {
                        if (lineNumberContainer.LineNumber != value)
                        {
                            toBeUpdated = true;
                        }
                    }
                );

            if (!toBeUpdated)
            {
                return;
            }

            // The comparison is repeated because another caller may have stored the same value
            // between the two passes. The writer lock is then taken from within the upgradeable
            // reader.
            _LockableLineNumber.ExecuteAsUpgradeableReader(
                    lineNumberContainer =>
                    {
                        if (lineNumberContainer.LineNumber != value)
                        {
                            _LockableLineNumber.ExecuteAsWriter(
                                    c =>
                                        c.LineNumber = value
                                );
                        }
                    }
                );
        }
        #endregion

        #region - Implementation of IValueStorage{LineNumber}
        void IValueStorage<LineNumber>.SetValue(LineNumber value)
        {
            SetValue(value);
        }
        #endregion

        #region - LineNumberContainer -
        private class LineNumberContainer
        {
            #region - Properties -

            public LineNumber LineNumber { get; set; }

            #endregion
        }
        #endregion
    }
}
