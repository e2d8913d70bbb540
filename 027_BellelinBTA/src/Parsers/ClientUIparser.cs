/*
 * Parses a list of client UI layouts and the single layouts in it. The list parser selects the
 * direct children named Layout and runs each one through the injected single-layout parser in
 * document order. The single-layout parser takes its values only from the Name and Prio
 * attributes. Both Parse methods are explicit interface implementations, so callers must hold the
 * object as the IParser interface to call them. A null element yields null, and an element with no
 * Layout children yields an empty list.
 */
using System;
using System.Collections.Generic;
using Selberio.Core.HTTP1_1.Parsers;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ClientUiLayoutListParser : BTAParserBase, IParser<XElement, T_ClientUiLayoutList>
    {
        public ClientUiLayoutListParser(IParser<XElement, T_ClientUiLayout> clientUiLayoutParser)
        {
            // Rejecting a null item parser here means the Select below can call it without a
            // check.
            ClientUiLayoutParser = clientUiLayoutParser ?? throw new ArgumentNullException("clientUiLayoutParser");
        }

        /// <summary>
        /// Because the property is virtual, a derived class can return a different item parser than
        /// the one passed to the constructor.
        /// </summary>
        protected virtual IParser<XElement, T_ClientUiLayout> ClientUiLayoutParser { get; }

        T_ClientUiLayoutList IParser<XElement, T_ClientUiLayoutList>.Parse(XElement element)
        {
            T_ClientUiLayoutList ClientUiLayoutList = null;

            if(element != null)
            {
                ClientUiLayoutList = new T_ClientUiLayoutList();

                // Only direct children with the unqualified name Layout are taken; nested or
                // namespaced Layout elements are ignored.
                ClientUiLayoutList.AddRange(element.Elements("Layout").Select(e => ClientUiLayoutParser.Parse(e)));
            }

            return ClientUiLayoutList;
        }
    }

    public class ClientUiLayoutParser : BTAParserBase, IParser<XElement, T_ClientUiLayout>
    {
        T_ClientUiLayout IParser<XElement, T_ClientUiLayout>.Parse(XElement element)
        {
            T_ClientUiLayout ClientUiLayout = null;

            if (element != null)
            {
                ClientUiLayout = new T_ClientUiLayout();
                #region Nodes processing
                {
                    var __c = element.Elements();
                    foreach (var item in __c)
                    {
                        var name = item.Name.ToString();
                        // With only a default case, child elements of a layout contribute nothing;
                        // all data comes from attributes.
                        switch (name)
                        {

                            default:
                                break;
                        }
                    }
                }
                #endregion
                #region Attributes processing
                {
                    var __a = element.Attributes();
                    foreach (var item in __a)
                    {
                        var name = item.Name.ToString();
                        switch (name)
                        {
                            case "Name":
                                ClientUiLayout.Name = item.Value;
                                break;
                            case "Prio":
                                // int.Parse throws on empty or non-numeric text such as "high" and
                                // on values beyond the Int32 range, and the exception leaves this
                                // method; Prio="3" gives Priority 3.
                                ClientUiLayout.Priority = int.Parse(item.Value);
                                break;
                        }
                    }
                }
                #endregion
            }
            return ClientUiLayout;
        }
    }
}
