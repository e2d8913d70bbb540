using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	// The typed Deserialize of the request models that are only ever written (their untyped
	// Deserialize(object) forwards here). As in the 027 copies of G_OtherDeviceRegistration,
	// G_STBRegistration and G_XDeviceInfoSequence and in the BTAInput_v490 models, reading them back
	// is not implemented.
	public partial class G_AiredProgram_A
	{
		public G_AiredProgram_A Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_AiredProgram_B
	{
		public G_AiredProgram_B Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_AiredProgram_C
	{
		public G_AiredProgram_C Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_AiredProgram_D
	{
		public G_AiredProgram_D Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_AiredProgram_Search
	{
		public G_AiredProgram_Search Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_51_OtherDeviceRegistration
	{
		public G_51_OtherDeviceRegistration Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_51_STBRegistration
	{
		public G_51_STBRegistration Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_OtherDeviceRegistration
	{
		public G_OtherDeviceRegistration Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_STBRegistration
	{
		public G_STBRegistration Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_XDeviceInfoSequence
	{
		public G_XDeviceInfoSequence Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class G_XWebBasedInfoSequence
	{
		public G_XWebBasedInfoSequence Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class T_CharKeyVal
	{
		public T_CharKeyVal Deserialize(IEnumerable<XElement> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class T_DrmClientCapability
	{
		public T_DrmClientCapability Deserialize(XElement serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class T_Favourites
	{
		public T_Favourites Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class T_OnTopFavouritesSet
	{
		public T_OnTopFavouritesSet Deserialize(IEnumerable<XNode> serialized)
		{
			throw new NotImplementedException();
		}
	}

	public partial class T_UpdateDRMClientCapabilityParameters
	{
		public T_UpdateDRMClientCapabilityParameters Deserialize(XElement serialized)
		{
			throw new NotImplementedException();
		}
	}

	// App and channel references are written as attributes "ref"/"extref" (see their Serialize);
	// reading them back takes the same attributes.
	public partial class T_App_ref
	{
		public T_App_ref Deserialize(XElement serialized)
		{
			if (serialized == null)
			{
				return null;
			}
			return new T_App_ref { Ref = (string)serialized.Attribute(PropertyRef), ExtRef = (string)serialized.Attribute(PropertyExtRef) };
		}

		public object Deserialize(object serialized)
		{
			return Deserialize(serialized as XElement);
		}
	}

	public partial class T_Channel_ref
	{
		public T_Channel_ref Deserialize(IEnumerable<XAttribute> serialized)
		{
			if (serialized == null)
			{
				return null;
			}
			var returnValue = new T_Channel_ref();
			foreach (var attribute in serialized)
			{
				if (attribute.Name.LocalName == PropertyRef)
				{
					returnValue.Ref = attribute.Value;
				}
				else if (attribute.Name.LocalName == PropertyExtRef)
				{
					returnValue.ExtRef = attribute.Value;
				}
			}
			return returnValue;
		}

		public object Deserialize(object serialized)
		{
			return Deserialize(serialized as IEnumerable<XAttribute>);
		}
	}
}
