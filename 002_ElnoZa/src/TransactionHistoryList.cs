/*
 * Typed list of TransactionHistory entities whose EntityName reports "TransactionHistory",
 * matching the entity and its factory.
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
	public class TransactionHistoryList : Zalvalin.Frame.WebEntityList<TransactionHistory> {

		[XmlIgnoreAttribute()]
		[DataMemberAttribute()]
		public override string EntityName {
			get {
				return "TransactionHistory";
			}
			set {
				// skip asignments
			}
		}
	} // eof TransactionHistoryList
} // eof ElnoZa
