/*
 * Typed list of Store entities whose EntityName reports "Store", the same name the entity and its
 * factory use.
 */
using System;
using System.Data.SqlClient;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace ElnoZa {
	[DataContractAttribute()]
	[Serializable()]
	public class StoreList : Zalvalin.Frame.WebEntityList<Store> {

		[XmlIgnoreAttribute()]
		[DataMemberAttribute()]
		public override string EntityName {
			get {
				return "Store";
			}
			set {
				// skip asignments
			}
		}
	} // eof StoreList
} // eof ElnoZa
