/*
 * Reads seven integer values of a Java GroupStanding object: Position, Evolution, Points and the
 * four TotalMatch counts. Each getter calls its Java method non-virtually with a "()I" signature
 * and returns the primitive result directly. No JNI reference is created, so nothing needs
 * releasing.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football
{
	public sealed partial class GroupStanding
	{
		/// <summary>
		/// Reads the Java getEvolution value. It is an int, so the code allows negative values.
		/// </summary>
		public int Evolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']/method[@name='getEvolution' and count(parameter)=0]"
			[Register ("getEvolution", "()I", "")]
			get {
				// "()I" means no parameters and a Java int result. If the Java return type
				// changed, this string and the Int32 invoke call below would both have to change.
				const string __id = "getEvolution.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reads getPoints with the same int pattern.
		/// </summary>
		public int Points {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']/method[@name='getPoints' and count(parameter)=0]"
			[Register ("getPoints", "()I", "")]
			get {
				const string __id = "getPoints.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reads getPosition with the same int pattern.
		/// </summary>
		public int Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()I", "")]
			get {
				const string __id = "getPosition.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public int TotalMatchDraw {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']/method[@name='getTotalMatchDraw' and count(parameter)=0]"
			[Register ("getTotalMatchDraw", "()I", "")]
			get {
				const string __id = "getTotalMatchDraw.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public int TotalMatchLost {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']/method[@name='getTotalMatchLost' and count(parameter)=0]"
			[Register ("getTotalMatchLost", "()I", "")]
			get {
				const string __id = "getTotalMatchLost.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reads getTotalMatchPlayed. The four TotalMatch getters read separate Java values, and
		/// this code does not check that wins, draws and losses add up to the played count.
		/// </summary>
		public int TotalMatchPlayed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']/method[@name='getTotalMatchPlayed' and count(parameter)=0]"
			[Register ("getTotalMatchPlayed", "()I", "")]
			get {
				const string __id = "getTotalMatchPlayed.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public int TotalMatchWin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']/method[@name='getTotalMatchWin' and count(parameter)=0]"
			[Register ("getTotalMatchWin", "()I", "")]
			get {
				const string __id = "getTotalMatchWin.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
