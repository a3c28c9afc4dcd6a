// Stand-in for the OleDb command objects that MainForm's designer code builds. Mono's
// System.Data.OleDb is not implemented (its Parameters throw), and the Access database it served
// is replaced by the XML file of DataSetFactory; these types only hold the commands' SQL and
// parameters. Compiled into the program, they take the place of System.Data's.
using System.Collections.Generic;
using System.Data;

namespace System.Data.OleDb
{
	public enum OleDbType { Integer, Double, VarChar, VarWChar }

	public class OleDbParameter
	{
		public string ParameterName, SourceColumn;
		public OleDbType OleDbType;
		public int Size;
		public object Value;

		public OleDbParameter(string name, OleDbType type, int size, string sourceColumn)
		{
			ParameterName = name; OleDbType = type; Size = size; SourceColumn = sourceColumn;
		}

		public OleDbParameter(string name, OleDbType type, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
			: this(name, type, size, sourceColumn)
		{
			Value = value;
		}
	}

	public class OleDbCommand
	{
		public string CommandText;
		public readonly List<OleDbParameter> Parameters = new List<OleDbParameter>();
	}
}
