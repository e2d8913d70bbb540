/*
 * Exposes two Java classes that describe an SQLite table of offline events. OfflineContract and
 * its nested OfflineEntry hold the table and column names. EventQueries holds the SQL text to
 * create that table, read rows, fetch the smallest and largest offline_id, insert and delete. The
 * constants are compile-time copies of the Java static fields, so reading them makes no JNI call.
 * Each wrapper class resolves its Java class once through a static peer-members object and routes
 * handle lookup and construction through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Persistence;

/// <summary>
/// DoNotGenerateAcw means no new Java class is emitted for this type; it binds the existing Java
/// class named in the attribute.
/// </summary>
[Register ("com/zentemex/zenrotra/lib6/persistence/OfflineContract", DoNotGenerateAcw = true)]
public sealed class OfflineContract : Java.Lang.Object
{
	/// <summary>
	/// JNI handle of the Java class itself, taken from _members, for calls that need the class
	/// rather than an instance.
	/// </summary>
	internal static nint class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report which Java class and managed type this wrapper
	/// binds. The base Object reads them when it dispatches calls.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Activation constructor: wraps an existing Java reference, and transfer says whether this
	/// wrapper takes ownership of that reference.
	/// </summary>
	internal OfflineContract (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe OfflineContract () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// The handle is already set when the Java object came first and this managed peer is being
		// activated for it. Creating another Java object here would leave two objects for one
		// wrapper.
		if (Handle != IntPtr.Zero)
			return;

		// The order matters: StartCreateInstance obtains a Java object for the runtime type,
		// SetHandle binds it to this wrapper and takes over the local reference, then
		// FinishCreateInstance runs the Java no-argument constructor on it.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// The JNI name must match the Java class exactly, or every lookup through _members fails at
	/// run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/persistence/OfflineContract", typeof (OfflineContract));

	/// <summary>
	/// IBaseColumns brings in the Android _ID and _COUNT column constants. The column names below
	/// match the columns in EventQueries.EventCreateTable.
	/// </summary>
	[Register ("com/zentemex/zenrotra/lib6/persistence/OfflineContract$OfflineEntry", DoNotGenerateAcw = true)]
	public class OfflineEntry : Java.Lang.Object, Android.Provider.IBaseColumns
	{
		[Register ("COLUMN_NAME_DATE_UPDATE")]
		public const string ColumnNameDateUpdate = "date_update";

		[Register ("COLUMN_NAME_JSON_EVENTS")]
		public const string ColumnNameJsonEvents = "json_events";

		[Register ("COLUMN_NAME_OFFLINE_ID")]
		public const string ColumnNameOfflineId = "offline_id";

		[Register ("COLUMN_NAME_UID")]
		public const string ColumnNameUid = "uid";

		/// <summary>
		/// "Event" is also the table named in every EventQueries statement, so the two must change
		/// together.
		/// </summary>
		[Register ("TABLE_NAME")]
		public const string TableName = "Event";

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected activation constructor so subclasses can wrap an existing Java reference.
		/// </summary>
		protected OfflineEntry (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe OfflineEntry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Same activation case as in OfflineContract: an existing handle means the Java object
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The "$" in the JNI name is how Java names a nested class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/persistence/OfflineContract$OfflineEntry", typeof (OfflineContract.OfflineEntry));
	}
}

[Register ("com/zentemex/zenrotra/lib6/persistence/EventQueries", DoNotGenerateAcw = true)]
public class EventQueries : Java.Lang.Object
{
	/// <summary>
	/// uid is assigned by AUTOINCREMENT, and offline_id is required but not unique, so several rows
	/// may share one offline_id.
	/// </summary>
	[Register ("EVENT_CREATE_TABLE")]
	public const string EventCreateTable = "CREATE TABLE `Event` (`uid` INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, `json_events` TEXT, `date_update` INTEGER, `offline_id` INTEGER NOT NULL)";

	/// <summary>
	/// The %s placeholder must be replaced textually before the statement runs, unlike the ?
	/// parameters in EventInsert. One call removes every row with that offline_id.
	/// </summary>
	[Register ("EVENT_DELETE_EVENTS_BY_OFFLINE_ID")]
	public const string EventDeleteEventsByOfflineId = "Delete from Event where offline_id = %s";

	[Register ("EVENT_GET_ALL")]
	public const string EventGetAll = "SELECT * FROM Event";

	/// <summary>
	/// Uses the same %s substitution as the delete statement, and may return several rows because
	/// offline_id is not unique.
	/// </summary>
	[Register ("EVENT_GET_BY_OFFLINE_ID")]
	public const string EventGetByOfflineId = "Select * from Event where offline_id = %s";

	/// <summary>
	/// LIMIT 1 gives at most one row and none on an empty table. With offline_ids 3, 5 and 9 this
	/// yields 3, and EventGetLastId yields 9.
	/// </summary>
	[Register ("EVENT_GET_FIRST_ID")]
	public const string EventGetFirstId = "Select offline_id from Event ORDER BY offline_id ASC LIMIT 1";

	[Register ("EVENT_GET_LAST_ID")]
	public const string EventGetLastId = "Select offline_id from Event ORDER BY offline_id DESC LIMIT 1";

	/// <summary>
	/// The three ? parameters bind in order to json_events, date_update and offline_id. uid is left
	/// out so AUTOINCREMENT assigns it.
	/// </summary>
	[Register ("EVENT_INSERT")]
	public const string EventInsert = "INSERT INTO Event(json_events,date_update,offline_id) values (?,?,?)";

	internal static nint class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected EventQueries (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe EventQueries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		if (Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Every constant and constructor above goes through this resolved class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/persistence/EventQueries", typeof (EventQueries));
}
