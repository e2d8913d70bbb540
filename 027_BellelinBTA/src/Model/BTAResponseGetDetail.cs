/*
 * Reads the detail reply, now marked obsolete, from the document given to the constructor, filling
 * either the title shape or the airing shape.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    [System.Obsolete("2018/09/29: Use BTAResponseGetDetail_v4_2 instead.")]
    public class BTAResponseGetDetail : BaseBTAResponse
    {
        #region Constructors

        
        public BTAResponseGetDetail( XDocument document )
            : base( document )
        {
        }

        #endregion //Constructors

        #region Properties

        public G_Airings G_Airings { get; private set; }

        public G_Titles G_Titles { get; private set; }

        #endregion //Properties

        #region Methods

        public override void Parse()
        {
            base.Parse();
            G_Titles = Parser.ParseG_Titles( this.Document.Root );
            // Airings are parsed only when no titles came back, so a reply with titles leaves
            // G_Airings unassigned by this call.
            if( G_Titles == null )
            {
                this.G_Airings = Parser.ParseG_Airings( this.Document.Root );
            }
        }

        #endregion //Methods
    }
}
