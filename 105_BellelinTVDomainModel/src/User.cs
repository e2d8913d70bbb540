/*
 * Wraps a data-model user and exposes it through the domain IUser and IContainer interfaces; the
 * interface members forward to protected virtual ones that subclasses can override.
 */
using System;
using Bellelin.TV.Core.DDD;
using Bellelin.TV.DataModel;
using Bellelin.Core.Container;

namespace Bellelin.TV.DomainModel
{
    public class User : IUser, IContainer<DataModel.IUser>
	{
        #region Constructor 

        public User(DataModel.IUser containedItem)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
        }

        #endregion

        #region Properties

        protected virtual DataModel.IUser ContainedItem { get; }
        protected virtual string Id => ContainedItem.Id;

        /// <summary>
        /// Unlike Id, Name is held here and not read from the contained item.
        /// </summary>
        protected virtual string Name { get; set; }

        string IUser.Id => Id;

        string IUser.Name => Name;

        DataModel.IUser IContainer<DataModel.IUser>.ContainedItem => ContainedItem;

        #endregion
    }
}
