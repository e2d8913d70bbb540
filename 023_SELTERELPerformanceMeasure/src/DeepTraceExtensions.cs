/*
 * Writes indented debug trace lines for each thread, tracking how deep each thread is nested in a
 * static dictionary keyed by managed thread id and guarded by a lock. TraceEnterMethod raises the
 * calling thread's depth and TraceExitMethod lowers it, so the two are meant to pair on the same
 * thread. Status lines raise the depth only while they write, so they appear one step inside the
 * current method. The depth becomes that many leading dots. Three of the methods carry
 * Conditional("DEBUG"), and any exception while formatting or writing is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace SELTEREL.PerformanceMeasure
{
    public static class DeepTraceExtensions
    {
        private static object _LockObject_ThreadLevels = new object();
        /// <summary>
        /// Maps a managed thread id to its nesting depth. An entry is created at 0 on the first
        /// increase, and an exit that has no matching enter can leave it at -1.
        /// </summary>
        private static Dictionary<int, int> _ThreadLevels = new Dictionary<int, int>();

        private static int GetCurrentThreadId()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }

        private static int GetThreadLevel()
        {
            int _ThreadLevel = 0;
            _ThreadLevels.TryGetValue(GetCurrentThreadId(), out _ThreadLevel);
            return _ThreadLevel;
        }

        /// <summary>
        /// On the first call for a thread this stores and returns 0. Later calls pre-increment, so
        /// a thread left at -1 returns to 0.
        /// </summary>
        private static int IncreaseThreadLevel()
        {
            int value = 0;

            lock (_LockObject_ThreadLevels)
            {
                int threadId = GetCurrentThreadId();

                if (_ThreadLevels.ContainsKey(threadId))
                {
                    value = ++_ThreadLevels[threadId];
                }
                else
                {
                    _ThreadLevels.Add(threadId, value = 0);
                }
            }

            return value;
        }

        /// <summary>
        /// When the thread has never been raised, this returns -1 and adds no entry.
        /// </summary>
        private static int DecreaseThreadLevel()
        {
            int value = 0;

            lock (_LockObject_ThreadLevels)
            {
                int threadId = GetCurrentThreadId();

                if (_ThreadLevels.ContainsKey(threadId))
                {
                    value = --_ThreadLevels[threadId];
                }
                else
                {
                    value = -1;
                }
            }

            return value;
        }

        [Conditional("DEBUG")]
        public static void TraceStatus(this object source, string methodName, string format, params object[] args)
        {
            int traceLevel = IncreaseThreadLevel();

            try
            {
                Debug.WriteLine("Thread {1:d6}|{2:dd/MM/yyyy HH:mm:ss.fff}|{0}|METHOD STAT|{3}.{4}: {5}", "".PadLeft(traceLevel, '.'), GetCurrentThreadId(), DateTime.Now, source.GetType().FullName, methodName, string.Format(format, args));
            }
            catch
            {
            }
            finally
            {
                // Undoes the increase above even when formatting throws, so the thread's depth is
                // unchanged once the status line has been written.
                DecreaseThreadLevel();
            }
        }

        public static void TraceStatus(this object source, string methodName, string message)
        {
            int traceLevel = IncreaseThreadLevel();

            try
            {
                Debug.WriteLine("Thread {1:d6}|{2:dd/MM/yyyy HH:mm:ss.fff}|{0}|METHOD STAT|{3}.{4}: {5}", "".PadLeft(traceLevel, '.'), GetCurrentThreadId(), DateTime.Now, source.GetType().FullName, methodName, message);
            }
            catch
            {
            }
            finally
            {
                DecreaseThreadLevel();
            }
        }

        /// <summary>
        /// The returned depth can be passed to TraceEventMethod, so an event line gets the same
        /// indentation as the EXEC line of its method.
        /// </summary>
        public static int TraceEnterMethod(this object source, string methodName)
        {
            int traceLevel = 0;
            try
            {
                traceLevel = IncreaseThreadLevel();

                Debug.WriteLine("Thread {1:d6}|{2:dd/MM/yyyy HH:mm:ss.fff}|{0}|METHOD EXEC|{3}.{4}", "".PadLeft(traceLevel, '.'), GetCurrentThreadId(), DateTime.Now, source.GetType().FullName, methodName);
            }
            catch
            {
            }

            return traceLevel;
        }

        [Conditional("DEBUG")]
        public static void TraceEventMethod(this object source, string methodName, int traceLevel, string format, params object[] args)
        {
            try
            {
                // string.PadLeft throws on a negative width, so a depth of -1 is clamped to 0
                // here.
                if (traceLevel < 0)
                    traceLevel = 0;

                Debug.WriteLine("Thread {1:d6}|{2:dd/MM/yyyy HH:mm:ss.fff}|{0}|METHOD EVNT|{3}.{4}: {5}", "".PadLeft(traceLevel, '.'), GetCurrentThreadId(), DateTime.Now, source.GetType().FullName, methodName, string.Format(format, args));
            }
            catch
            {
            }
        }        

        [Conditional("DEBUG")]
        public static void TraceExitMethod(this object source, string methodName)
        {
            try
            {
                // Adding 1 matches the exit indent to the enter indent. For a nested enter, the
                // depth goes from 0 to 1 and the line gets one dot. At exit the depth drops to 0,
                // and 0 + 1 again gives one dot.
                int traceLevel = DecreaseThreadLevel() + 1;
                
                Debug.WriteLine("Thread {1:d6}|{2:dd/MM/yyyy HH:mm:ss.fff}|{0}|METHOD EXIT|{3}.{4}", "".PadLeft(traceLevel, '.'), GetCurrentThreadId(), DateTime.Now, source.GetType().FullName, methodName);
            }
            catch
            {
            }
        }
    }
}
