// Auto-generated from an XSD document. DO NOT EDIT!

using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class GeneralTaskResponseParser : ParserBase<XElement, T_GeneralTaskResponse>
    {
        protected override T_GeneralTaskResponse Parse(XElement element)
        {
            if (element == null)
            {
                return null;
            }

            var result = new T_GeneralTaskResponse();
                
            foreach (var child in element.Elements())
            {
                var nodeName = child.Name.ToString();
                switch (nodeName)
                {
                    case "TaskID":
                        result.TaskID = Int32.Parse(child.Value);
                        break;

                    case "TaskStatus":
                        result.TaskStatus = T_TaskStatus.Values.First(v => v.Value == child.Value);
                        break;

				    case "ErrorDescription":
					    result.ErrorDescription = child.Value;
					    break;
				}
			}
			
			foreach (var attr in element.Attributes())
			{
			}

            return result;
        }

    }

}
