// Stand-in for the unavailable component suite: evaluates the plain expressions of data bindings
// and filters: "text" literals, numbers, true and false, band["Column"] (the column of the band's
// current row), PageNumber, GetParameter("name"), .ToString(), terms joined by + (as text) and
// one == comparison. Anything else is an error.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Rendering
{
	internal class ExpressionEvaluator
	{
		public Dictionary<string, DataRow> Rows { get; } = new Dictionary<string, DataRow>();
		public ParameterCollection Parameters { get; } = new ParameterCollection();
		public int PageNumber { get; set; }

		public object Evaluate(string expression)
		{
			List<string> sides = Split(expression, "==");
			if (sides.Count == 2)
				return Convert.ToString(Evaluate(sides[0]), CultureInfo.InvariantCulture) == Convert.ToString(Evaluate(sides[1]), CultureInfo.InvariantCulture);
			List<string> terms = Split(expression, "+");
			if (terms.Count == 1)
				return Term(terms[0].Trim());
			string text = "";
			foreach (string term in terms)
				text += Convert.ToString(Term(term.Trim()));
			return text;
		}

		private object Term(string term)
		{
			if (term.EndsWith(".ToString()"))
				return Convert.ToString(Term(term.Substring(0, term.Length - ".ToString()".Length)));
			if (term.Length >= 2 && term[0] == '"' && term[term.Length - 1] == '"')
				return term.Substring(1, term.Length - 2).Replace("\\\"", "\"");
			if (term == "PageNumber")
				return PageNumber;
			if (term == "true" || term == "false")
				return term == "true";
			double number;
			if (double.TryParse(term, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return number;
			if (term.StartsWith("GetParameter(") && term.EndsWith(")"))
			{
				string name = (string)Term(term.Substring("GetParameter(".Length, term.Length - "GetParameter(".Length - 1).Trim());
				if (!Parameters.Contains(name))
					throw new InvalidOperationException("The parameter '" + name + "' is not found.");
				return Parameters[name].Value;
			}
			int bracket = term.IndexOf('[');
			if (bracket > 0 && term.EndsWith("]"))
			{
				string band = term.Substring(0, bracket).Trim();
				string column = (string)Term(term.Substring(bracket + 1, term.Length - bracket - 2).Trim());
				DataRow row;
				if (!Rows.TryGetValue(band, out row))
					throw new InvalidOperationException("'" + band + "' has no current row.");
				object value = row[column];
				return value == DBNull.Value ? null : value;
			}
			throw new FormatException("The expression '" + term + "' is not understood.");
		}

		/// <summary>
		/// Splits at the separator where it stands outside quotes, brackets and parentheses.
		/// </summary>
		private static List<string> Split(string expression, string separator)
		{
			List<string> parts = new List<string>();
			int depth = 0, start = 0;
			bool quoted = false;
			for (int i = 0; i < expression.Length; i++)
			{
				char c = expression[i];
				if (c == '"' && (i == 0 || expression[i - 1] != '\\'))
					quoted = !quoted;
				else if (!quoted && (c == '(' || c == '['))
					depth++;
				else if (!quoted && (c == ')' || c == ']'))
					depth--;
				else if (!quoted && depth == 0 && string.CompareOrdinal(expression, i, separator, 0, separator.Length) == 0)
				{
					parts.Add(expression.Substring(start, i - start));
					start = i + separator.Length;
					i += separator.Length - 1;
				}
			}
			parts.Add(expression.Substring(start));
			return parts;
		}
	}
}
