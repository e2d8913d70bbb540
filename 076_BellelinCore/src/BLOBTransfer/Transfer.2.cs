/*
 * Defines the shared vocabulary for transfers: an exception for missing transfers, an abstract
 * identifier base whose equality defaults to reference identity, and a closed set of named
 * transfer statuses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Bellelin.Core.BLOBTransfer {
	public class TransferDoesNotExistException : Exception {

		public TransferDoesNotExistException () : base() {
		}

		public TransferDoesNotExistException (string message) : base (message) {
		}

		public TransferDoesNotExistException (string message, Exception exception) 
			: base (message, exception)
		{
		}
	}

	/// <summary>
	/// Subclasses must supply a hash code and may override the protected Equals, which both
	/// Equals(object) and IEquatable route through.
	/// </summary>
	public abstract class TransferIdentifier : IEquatable<TransferIdentifier> {

		public abstract override int GetHashCode ();

		public override bool Equals (object obj)
			=> Equals (obj as TransferIdentifier);

		bool IEquatable<TransferIdentifier>.Equals (TransferIdentifier other)
			=> Equals (other);

		protected virtual bool Equals (TransferIdentifier other)
			=> (Object) this == (Object) other;

		/// <summary>
		/// The casts to Object avoid recursing into this operator; two nulls are equal, while a
		/// null left side against an instance is not.
		/// </summary>
		public static bool operator == (TransferIdentifier one, TransferIdentifier other)
			=> ((Object) one == null) ?
				((Object) other == null) :
				one.Equals (other);

		public static bool operator != (TransferIdentifier one, TransferIdentifier other)
			=> !(one == other);
	}

	public sealed class TransferStatus {
		/// <summary>
		/// Undefined is null, so it is absent from Values.
		/// </summary>
		public static readonly TransferStatus Undefined = null;
		public static readonly TransferStatus NotStarted = new TransferStatus ("NotStarted");
		public static readonly TransferStatus Transferring = new TransferStatus ("Transferring");
		public static readonly TransferStatus Paused = new TransferStatus ("Paused");
		public static readonly TransferStatus Completed = new TransferStatus ("Completed");
		public static readonly TransferStatus PausedDueToFailure = new TransferStatus ("PausedDueToFailure");

		public static IEnumerable<TransferStatus> Values { get; }
			= new ReadOnlyCollection<TransferStatus> (new [] {
				NotStarted, Transferring, Paused, Completed, PausedDueToFailure
			});

		/// <summary>
		/// The private constructor limits instances to these fields, and without an Equals override
		/// they compare by reference.
		/// </summary>
		private TransferStatus (string name)
			=> Name = name;

		public string Name { get; }

		public override int GetHashCode () => Name.GetHashCode ();

		public override string ToString () => Name;
	}
}
