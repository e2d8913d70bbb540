// Stand-in for Context.getFilesDir (host), as 146's file storage provider reads it: no file system is touched
// here, so it returns null.
namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Java.IO.File? FilesDir => null;
	}
}
