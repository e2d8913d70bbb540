/*
 * Wraps a data-model user and reads Id from it, while Name is stored locally and never taken from
 * the wrapped object.
 */
using Bellelin.Core;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
	public class User : IUser, IDecoratorPattern<Bellelin.TV.DataModel.IUser>
    {
		public User(Bellelin.TV.DataModel.IUser decoratedObject)
        {
			if (decoratedObject == null)
            {
                throw new System.ArgumentNullException(nameof(decoratedObject));
            }
            DecoratedObject = decoratedObject;
		}

        #region IDecoratorPattern
        /// <summary>
        /// The private setter is used only by the constructor, so Id always comes from the same
        /// object.
        /// </summary>
        public Bellelin.TV.DataModel.IUser DecoratedObject { get; private set; }

        #endregion

        public string Id => DecoratedObject.Id;

		public string Name { get; set; }
    }
}
