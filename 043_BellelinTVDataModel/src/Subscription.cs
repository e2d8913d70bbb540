/*
 * Abstract subscription base that adds a name and start and end times to the id-based model.
 */
namespace Bellelin.TV.DataModel {
    using System;

    public abstract class Subscription : BaseDataModel, ISubscription {

        //Constructors
        public Subscription(string id) : base(id) { }


        //Properties
        public string Name { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

    }
}
