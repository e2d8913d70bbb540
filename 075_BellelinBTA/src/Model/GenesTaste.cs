/*
 * Four list types nest into a hierarchy. A Taste holds GenesRepresentation lists, each of those
 * holds GeneRepresentation lists of Gene objects, and each Gene is a list of Translations. Every
 * level adds its own scalar properties, such as ids, names, order or significance strings and
 * counts, on top of the inherited list items. Each level also keeps constants naming its child
 * items and fields. The IEnumerable constructors copy an existing sequence into the new list.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public class Gene : List<Translations>
	{
		internal const string PropertyTranslationsListItem = "translations";
		internal const string PropertyCategory = "category";
		internal const string PropertyId = "id";
  
        public string Category { get; set; }
		public string Id { get; set; }

        public Gene()
        { }

        public Gene(IEnumerable<Translations> collection) : base(collection)
        { }
    }

	public class GeneRepresentation : List<Gene>
	{
		internal const string PropertyListItem = "gene";
		internal const string PropertyGeneName = "gene_name";
		internal const string PropertyTasteNameOrder = "taste_name_order";
		internal const string PropertySignificance = "significance";	

		public string GeneName { get; set; }
		public string TasteNameOrder { get; set; }
		public string Significance { get; set; }

		public GeneRepresentation()
		{ }

		public GeneRepresentation(IEnumerable<Gene> collection) : base(collection)
		{ }
	}

	public class GenesRepresentation : List<GeneRepresentation>
	{
		internal const string PropertyListItem = "gene-representation";
		internal const string PropertyCountByServer = "count";

		/// <summary>
		/// CountByServer is a separate setter value from the inherited Count, and nothing here
		/// keeps the two equal.
		/// </summary>
		public int CountByServer { get; set; }

		public GenesRepresentation()
		{ }

		public GenesRepresentation(IEnumerable<GeneRepresentation> collection) : base(collection)
		{ }
	}

	public class Taste : List<GenesRepresentation>
	{
		internal const string PropertyListItem = "genes-representation";
		internal const string PropertyTextualRepresentation = "textual-representation";
		internal const string PropertyId = "id";

		public string TextualRepresentation { get; set; }
		public string Id { get; set; }

		public Taste()
		{ }

		public Taste(IEnumerable<GenesRepresentation> collection) : base(collection)
		{ }
	}
}
