/*
 * Holds one timed action: its start, end, description and thread id, plus a creation time set once
 * in the constructor. Setters raise PropertyChanged only when the value actually changes, so bound
 * views refresh without redundant events. TimeSpan is derived from End minus Start, which is why
 * the Start and End setters also announce "TimeSpan".
 */
using System;

namespace SELTEREL.PerformanceMeasure
{
    public class TimeMeasure : System.ComponentModel.INotifyPropertyChanged
    {
        private int _ThreadId;
        private DateTime _CreatedAt;
        private DateTime _Start;
        private DateTime _End;
        private string _Action;

        /// <summary>
        /// Initializes a new instance of the TimeMeasure class.
        /// </summary>
        /// <param name="start">
        /// Start DateTime.
        /// </param>
        /// <param name="end">
        /// End DateTime.
        /// </param>
        /// <param name="action">
        /// Description.
        /// </param>
        public TimeMeasure(DateTime start, DateTime end, string action)
        {
            // CreatedAt has no setter, so it keeps the local clock reading taken at construction.
            // ThreadId is not set here and starts at 0.
            this._CreatedAt = DateTime.Now;
            this._Start = start;
            this._End = end;
            this._Action = action;
        }

        public int ThreadId
        {
            get
            {
                return this._ThreadId;
            }
            set
            {
                if (this._ThreadId != value)
                {
                    this._ThreadId = value;
                    this.NotifyPropertyChanged("ThreadId");
                }
            }
        }

        public DateTime CreatedAt
        {
            get
            {
                return this._CreatedAt;
            }
        }

        public DateTime Start
        {
            get
            {
                return this._Start;
            }
            set
            {
                if (this._Start != value)
                {
                    this._Start = value;
                    this.NotifyPropertyChanged("Start");
                    this.NotifyPropertyChanged("TimeSpan");
                }
            }
        }

        public DateTime End
        {
            get
            {
                return this._End;
            }
            set
            {
                if (this._End != value)
                {
                    this._End = value;
                    this.NotifyPropertyChanged("End");
                    this.NotifyPropertyChanged("TimeSpan");
                }
            }
        }

        public string Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                // String inequality compares contents, so assigning equal text raises no event.
                if (this._Action != value)
                {
                    this._Action = value;
                    this.NotifyPropertyChanged("Action");
                }
            }
        }

        public int TimeSpan
        {
            get
            {
                // The cast truncates toward zero: 1.9 ms becomes 1. An End earlier than Start
                // gives a negative value.
                return (int)(this._End - this._Start).TotalMilliseconds;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            // With no subscribers, nothing is raised.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
