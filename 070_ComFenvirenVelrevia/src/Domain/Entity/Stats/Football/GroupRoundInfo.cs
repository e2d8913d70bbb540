/*
 * Gives the managed GroupRoundInfo a Standings property that calls the Java getStandings method
 * non-virtually. It returns the resulting java.util.List as an IList of GroupStanding, handing the
 * local JNI reference to the list wrapper through TransferLocalRef.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football
{
	public sealed partial class GroupRoundInfo
	{
		public global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GroupStanding?>? Standings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupRoundInfo']/method[@name='getStandings' and count(parameter)=0]"
			[Register ("getStandings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStandings.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GroupStanding>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
