/*
 * Event data that holds one AppRatedResponseType value. The value is set once in the constructor
 * and read back through a virtual property.
 */
using System;

namespace Bellelin.TV.Application.Services
{
    public class AppRatedEventArgs: EventArgs
    {
        private readonly AppRatedResponseType _AppRatedResponseType;
        public virtual AppRatedResponseType AppRatedResponseType
        {
            get
            {
                return _AppRatedResponseType;
            }
        }

        public AppRatedEventArgs(AppRatedResponseType appRatedResponseType)
        {
            _AppRatedResponseType = appRatedResponseType;
        }
    }
}
