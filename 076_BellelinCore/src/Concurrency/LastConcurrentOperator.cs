using System;
using System.Threading;

namespace Bellelin.Core.Concurrency
{
    /// <summary>
    /// Helper class that is designed to solve the problem that you may want to only work with the results of a latest operation 
    /// run, and not the results of an earlier run.
    /// </summary>
    public static class LastConcurrentOperator
    {
        #region Methods
        /// <summary>
        /// Registers the launch of an operation that can signal the presence of another operation launched later.
        /// </summary>
        /// <param name="lastOperationLaunchInfo">The last operation launch information.</param>
        /// <returns></returns>
        /// <remarks>Consult the class documentation for detailed information</remarks>
        public static LastConcurrentOperator.OperationLaunchInfo RegisterOperationLaunch(ref OperationLaunchInfo lastOperationLaunchInfo, Boolean ensureThreadSafety = false)
        {
            //We need to "seize" the current operationLaunchInfo instance, we do this by replacing it  with a new one.
            OperationLaunchInfo seizedOperationLaunchInfo;
            OperationLaunchInfo newOperationLaunchInfo = new OperationLaunchInfo();

            if (ensureThreadSafety == true)
            {
                // Interlocked.Exchange makes swapping in the new instance and reading out the old
                // one a single atomic step, so two concurrent launches cannot seize the same
                // previous instance.
                seizedOperationLaunchInfo = Interlocked.Exchange(ref lastOperationLaunchInfo, newOperationLaunchInfo);
            }
            else
            {
                // Unsynchronized path, correct only when launches never run concurrently.
                seizedOperationLaunchInfo = lastOperationLaunchInfo;
                lastOperationLaunchInfo = newOperationLaunchInfo;
            }
            
            
            //We can use the seized operation launch information to do something. Usually we'll notify the 
            //seized handle that a newer operation was launched
            seizedOperationLaunchInfo?.SignalNewOperationLaunch();

            // The caller keeps this instance and later compares it against the shared field
            // through IsLatestLaunch.
            return newOperationLaunchInfo;
        }
        #endregion

        /// <summary>
        /// Instances of this class serve as only an identifier for the fact that an operation was being launched.
        /// </summary>
        public class OperationLaunchInfo
        {
            /// <summary>
            /// Starts true and only ever becomes false, so once an instance is superseded it never
            /// reports itself as latest again.
            /// </summary>
            private Boolean _IsLatestLaunch = true;

            internal OperationLaunchInfo()
            {
                    
            }

            internal void SignalNewOperationLaunch()
            {
                this._IsLatestLaunch = false;
            }

            /// <summary>
            /// Determines whether this instance is latest launch.
            /// </summary>
            /// <returns>True if the current instance is the latest operation launch, false otherwise.</returns>
            /// <remarks>Consult the class documentation for detailed information</remarks>
            public Boolean IsLatestLaunch(OperationLaunchInfo lastOperationLaunchInfo)
            {
                if (lastOperationLaunchInfo == null)
                {
                    throw new ArgumentNullException(nameof(lastOperationLaunchInfo));
                }

                Boolean returnValue;

                // An assignment inside the if: it checks the flag before the costlier reference
                // comparison is made.
                if (returnValue = _IsLatestLaunch)
                {
                    // A launch counts as latest only if it is still the very instance currently
                    // stored in the shared field.
                    if (returnValue &= Object.ReferenceEquals(this, lastOperationLaunchInfo))
                    {
                        returnValue = lastOperationLaunchInfo._IsLatestLaunch;
                    }

                    if (returnValue == false)
                    {
                        // Caches the negative result, so later checks return false without
                        // comparing references.
                        _IsLatestLaunch = false;
                    }
                    
                }
                return returnValue;
            }
        }
    }
}
