/*
 * An event message for errors that adds a key, code and details, serialized as error_key,
 * error_code and error_details alongside the base event fields.
 */
using System;
using Bellelin.Authorization.IAM;
using Bellelin.TV.DataCollection.API;
using Bellelin.Core.Serialization;
using Diagnostics = System.Diagnostics;
using System.Runtime.Serialization;

namespace Bellelin.TV.Application.DataCollection
{
    [DataContract]
	public class ErrorEventMessage
	: EventMessage
	{
	    [DataMember(Name = "error_key")]
	    public virtual String Key
	    {
	        get;
	        set;
	    }

        [DataMember(Name = "error_code")]
	    public virtual String Code
	    {
	        get;
	        set;
	    }

        [DataMember(Name = "error_details")]
	    public virtual String Details
	    {
	        get;
	        set;
	    }

	    public ErrorEventMessage()
	    {
	        // Marks new instances as error events; by this point the base constructor has already
	        // stamped Time.
	        Type = "Error";
	    }
	}
}
