using System.Data.SqlClient;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace ElnoZa {
}
