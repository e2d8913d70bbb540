// Stand-in for java.io.File.getPath (host), as 146's file storage provider reads it: no file system is touched
// here, so it returns its type's default.
namespace Java.IO
{
	public partial class File
	{
		public virtual string? Path => default;
	}
}
