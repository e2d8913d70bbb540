/*
 * Category node whose name, parent and children are set in the constructor and exposed through
 * getter-only ICategory members; subclasses can still change them through the protected setters.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using System.Collections.Generic;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
	public class Category : BaseNotifyPropertyChanged,
	                        ICategory
	{
		#region Fields

		private string _name;
		private ICategory _parent;
		private IEnumerable<ICategory> _children;

		#endregion


		#region Constructors

		/// <summary>
		/// Parent and Children default to null, so a category built without them reports null for
		/// both, not an empty sequence.
		/// </summary>
		public Category(string name, ICategory parent = null, IEnumerable<ICategory> children = null)
		{
			Name = name;
			Parent = parent;
			Children = children;
		}

		#endregion


		#region Properties

		protected virtual string Name
		{
			get { return _name; }
			set { SetValue(ref _name, value, () => Name); }
		}

		protected virtual ICategory Parent
		{
			get { return _parent; }
			set { SetValue(ref _parent, value, () => Parent); }
		}

		protected virtual IEnumerable<ICategory> Children
		{
			get { return _children; }
			set { SetValue(ref _children, value, () => Children); }
		}

		#endregion


		#region ICategory Implementation

		string ICategory.Name
		{
			get { return Name; }
		}

		ICategory ICategory.Parent
		{
			get { return Parent; }
		}

		IEnumerable<ICategory> ICategory.Children
		{
			get { return Children; }
		}

		#endregion
	}
}
