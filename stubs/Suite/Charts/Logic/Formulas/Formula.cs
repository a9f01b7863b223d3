// Stand-in for the unavailable component suite: the chart's expressions. A formula is field
// names, quoted strings and getYear(...) joined by &; anything else is refused.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace GarteTo.Charts.Logic.Formulas
{
	public class Formula
	{
		private readonly List<Func<object, object>> parts = new List<Func<object, object>>();
		private readonly string text;
		private int position;

		private Formula(string text)
		{
			this.text = text;
		}

		/// <summary>
		/// Reads the text; with a fieldsType, every field name must be a property of that type.
		/// </summary>
		public static Formula Parse(string text, Type fieldsType)
		{
			Formula formula = new Formula(text);
			formula.parts.Add(formula.ReadTerm(fieldsType));
			while (formula.Skip() && formula.text[formula.position] == '&')
			{
				formula.position++;
				formula.parts.Add(formula.ReadTerm(fieldsType));
			}
			if (formula.Skip())
				throw formula.Error();
			return formula;
		}

		/// <summary>
		/// One part gives its value as it is; several give their texts joined.
		/// </summary>
		public object Evaluate(object item)
		{
			if (parts.Count == 1)
				return parts[0](item);
			StringBuilder result = new StringBuilder();
			foreach (Func<object, object> part in parts)
				result.Append(part(item));
			return result.ToString();
		}

		private Func<object, object> ReadTerm(Type fieldsType)
		{
			if (!Skip())
				throw Error();
			char first = text[position];
			if (first == '\'' || first == '"')
			{
				int end = text.IndexOf(first, position + 1);
				if (end < 0)
					throw Error();
				string constant = text.Substring(position + 1, end - position - 1);
				position = end + 1;
				return item => constant;
			}
			int start = position;
			while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
				position++;
			if (position == start || char.IsDigit(first))
				throw Error();
			string name = text.Substring(start, position - start);
			if (Skip() && text[position] == '(')
			{
				if (name != "getYear")
					throw new FormatException("Unknown function " + name + " in the formula: " + text);
				position++;
				Func<object, object> argument = ReadTerm(fieldsType);
				if (!Skip() || text[position++] != ')')
					throw Error();
				return item => ((DateTime)argument(item)).Year;
			}
			if (fieldsType != null && TypeDescriptor.GetProperties(fieldsType).Find(name, false) == null)
				throw new FormatException("Unknown field " + name + " in the formula: " + text);
			return item => Field(item, name);
		}

		private static object Field(object item, string name)
		{
			PropertyDescriptor property = item == null ? null : TypeDescriptor.GetProperties(item).Find(name, true);
			if (property == null)
				throw new ArgumentException("No field " + name + " in " + item);
			return property.GetValue(item);
		}

		private bool Skip()
		{
			while (position < text.Length && char.IsWhiteSpace(text[position]))
				position++;
			return position < text.Length;
		}

		private FormatException Error()
		{
			return new FormatException("Wrong formula at position " + position + ": " + text);
		}
	}
}
