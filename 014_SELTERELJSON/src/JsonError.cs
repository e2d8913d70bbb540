/*
 * Defines the error categories and the exception that JsonReader throws for malformed input. The
 * exception carries only a status and an optional character position.
 */
using System;

namespace SELTEREL.JSON
{
    public enum JsonErrorStatus
    {
        Unknown = 0,
        InvalidJsonString = 1,
        InvalidJsonNumber = 2,
        JsonValueNotFound = 3,
        ImplementationLimit = 4,
        InvalidJsonFormat = 9999
    }

    public class JsonError : Exception
    {
        private readonly JsonErrorStatus _Status;

        private readonly int _Position;

        /// <summary>
        /// A position of -1 means the caller gave no position. JsonReader passes the count of
        /// characters consumed so far when it has one.
        /// </summary>
        public JsonError(JsonErrorStatus status, int position = -1)
        {
            this._Status = status;
            this._Position = position;
        }

        public virtual JsonErrorStatus Status
        {
            get
            {
                return this._Status;
            }
        }

        public virtual int Position
        {
            get
            {
                return this._Position;
            }
        }
    }
}
