using System;
using System.ComponentModel;
using Bellelin.TV.DomainModel;

namespace Bellelin.Sports.Application.Models
{
    /// <summary>
    /// A World Cup match on a channel. Raises PropertyChanged when it goes live or stops being live,
    /// so a screen showing it can refresh.
    /// </summary>
    public class Match : INotifyPropertyChanged
    {
        private bool _isLive;

        public event PropertyChangedEventHandler PropertyChanged;

        public IChannel Channel { get; set; }

        public Team HomeTeam { get; set; }

        public Team VisitorTeam { get; set; }

        public DateTime Schedule { get; set; }

        public bool IsLive
        {
            get { return _isLive; }
            set
            {
                if (_isLive == value)
                {
                    return;
                }

                _isLive = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsLive)));
            }
        }
    }
}
