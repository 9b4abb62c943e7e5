// Part of the stand-in for the Access engine (see OleDb.cs): reads the Access SQL that VelleRix
// writes and gives it to SQLite in SQLite's words, with the same results: "?" markers bound by
// position, "+" that joins text and adds numbers, ISNULL(x), SWITCH, VAL, STR and FORMAT as Access
// computes them, SELECT TOP n, ALTER TABLE ... ADD with several columns, and text columns that
// compare without case.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessSql
    {
        internal sealed class Statement
        {
            public string Sql;
            public int Markers;
        }

        internal enum Kind { Ws, Str, Word, Num, Op, Marker, Group }

        internal sealed class Node
        {
            public Kind Kind;
            public string Text;
            public List<Node> Items;   // Group: what stands between the brackets
        }

        private static readonly HashSet<string> Bounds = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AS", "AND", "OR", "NOT", "ON", "JOIN", "LEFT", "RIGHT", "INNER",
            "OUTER", "ORDER", "BY", "GROUP", "HAVING", "ASC", "DESC", "LIKE", "IN", "IS", "BETWEEN", "SET",
            "VALUES", "INTO", "UPDATE", "DELETE", "INSERT", "CASE", "WHEN", "THEN", "ELSE", "END",
            "DISTINCT", "DISTINCTROW", "LIMIT", "UNION", "ALL", "TOP"
        };

        private static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ISNULL", "ACC_ISNULL" }, { "SWITCH", "ACC_SWITCH" }, { "VAL", "ACC_VAL" },
            { "STR", "ACC_STR" }, { "FORMAT", "ACC_FORMAT" }
        };

        private static bool registered;

        internal static void Register()
        {
            if (registered)
                return;
            foreach (Type t in new[] { typeof(AccAdd), typeof(AccIsNull), typeof(AccSwitch), typeof(AccVal), typeof(AccStr), typeof(AccFormat) })
                SqliteFunction.RegisterFunction(t);
            registered = true;
        }

        #region ~ Reading the statement ~
        /// <summary>
        /// The statement's tokens; the SqlClient stand-in reads T-SQL with them too (a word that
        /// starts with "@" is a T-SQL parameter; Access SQL has none).
        /// </summary>
        internal static List<Node> Tokens(string sql)
        {
            List<Node> list = new List<Node>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int j = i + 1;
                Kind k;
                if (char.IsWhiteSpace(c))
                {
                    while (j < sql.Length && char.IsWhiteSpace(sql[j])) j++;
                    k = Kind.Ws;
                }
                else if (c == '\'')
                {
                    while (j < sql.Length && !(sql[j] == '\'' && (j + 1 >= sql.Length || sql[j + 1] != '\''))) j += sql[j] == '\'' ? 2 : 1;
                    j = Math.Min(j + 1, sql.Length);
                    k = Kind.Str;
                }
                else if (char.IsDigit(c))
                {
                    while (j < sql.Length && (char.IsDigit(sql[j]) || sql[j] == '.')) j++;
                    k = Kind.Num;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@')
                {
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '.')) j++;
                    k = Kind.Word;
                }
                else if (c == '?')
                    k = Kind.Marker;
                else
                {
                    // Access date literals written between # signs are not read as dates here:
                    // each # passes on as a one-character operator.
                    if ((c == '<' || c == '>') && j < sql.Length && (sql[j] == '=' || sql[j] == '>')) j++;
                    k = Kind.Op;
                }
                list.Add(new Node { Kind = k, Text = sql.Substring(i, j - i) });
                i = j;
            }
            return list;
        }

        /// <summary>Nests what stands between brackets into Group nodes.</summary>
        private static List<Node> Nest(List<Node> tokens, ref int pos)
        {
            List<Node> items = new List<Node>();
            while (pos < tokens.Count)
            {
                Node t = tokens[pos++];
                if (t.Kind == Kind.Op && t.Text == "(")
                    items.Add(new Node { Kind = Kind.Group, Items = Nest(tokens, ref pos) });
                else if (t.Kind == Kind.Op && t.Text == ")")
                    return items;
                else
                    items.Add(t);
            }
            return items;
        }

        private static string Text(List<Node> items)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Node n in items)
                sb.Append(n.Kind == Kind.Group ? "(" + Text(n.Items) + ")" : n.Text);
            return sb.ToString();
        }

        internal static bool Is(Node n, string word)
        {
            return n.Kind == Kind.Word && string.Equals(n.Text, word, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        /// <summary>The SQLite statements that the Access statement becomes, in order.</summary>
        internal static List<Statement> Translate(string accessSql)
        {
            List<Node> tokens = Tokens(accessSql);
            int iMarker = 0;
            foreach (Node t in tokens)
                if (t.Kind == Kind.Marker)
                    t.Text = "@p" + iMarker++;
            int pos = 0;
            List<Node> items = Nest(tokens, ref pos);
            List<Node> words = items.FindAll(n => n.Kind != Kind.Ws);
            List<Statement> result = new List<Statement>();
            if (words.Count > 3 && Is(words[0], "ALTER") && Is(words[1], "TABLE") && Is(words[3], "ADD"))
            {
                // ALTER TABLE T ADD a t1, b t2: one column a statement in SQLite.
                int iAdd = items.IndexOf(words[3]);
                foreach (List<Node> def in SplitOnCommas(items.GetRange(iAdd + 1, items.Count - iAdd - 1)))
                    result.Add(new Statement { Sql = "ALTER TABLE " + words[2].Text + " ADD " + ColumnDef(def) });
                return result;
            }
            if (words.Count > 2 && Is(words[0], "CREATE") && Is(words[1], "TABLE") && words[words.Count - 1].Kind == Kind.Group)
            {
                Node g = words[words.Count - 1];
                List<string> defs = new List<string>();
                foreach (List<Node> def in SplitOnCommas(g.Items))
                    defs.Add(ColumnDef(def));
                g.Items = new List<Node> { new Node { Kind = Kind.Word, Text = string.Join(",", defs) } };
                result.Add(new Statement { Sql = Text(items), Markers = iMarker });
                return result;
            }
            Rewrite(items);
            result.Add(new Statement { Sql = Text(items), Markers = iMarker });
            return result;
        }

        private static List<List<Node>> SplitOnCommas(List<Node> items)
        {
            List<List<Node>> parts = new List<List<Node>> { new List<Node>() };
            foreach (Node n in items)
            {
                if (n.Kind == Kind.Op && n.Text == ",")
                    parts.Add(new List<Node>());
                else
                    parts[parts.Count - 1].Add(n);
            }
            return parts;
        }

        /// <summary>A text column compares and sorts without case, as in Access.</summary>
        private static string ColumnDef(List<Node> def)
        {
            string s = Text(def).Trim();
            List<Node> words = def.FindAll(n => n.Kind == Kind.Word);
            if (words.Count > 1)
            {
                string sType = words[1].Text.ToUpperInvariant();
                // SQLite's NOCASE folds only the ASCII letters A to Z, while Access compares all
                // letters without case, so accented text can still differ by case here.
                if (sType.Contains("CHAR") || sType.Contains("TEXT") || sType == "MEMO")
                    s += " COLLATE NOCASE";
            }
            return s;
        }

        /// <summary>Rewrites one bracket level (and, first, the levels inside it).</summary>
        private static void Rewrite(List<Node> items)
        {
            for (int i = 0; i < items.Count; i++)
            {
                Node n = items[i];
                if (n.Kind == Kind.Group)
                    Rewrite(n.Items);
                else if (n.Kind == Kind.Word && Functions.ContainsKey(n.Text) && NextSolid(items, i) is Node g && g.Kind == Kind.Group)
                    n.Text = Functions[n.Text];
            }

            // SELECT [DISTINCT] TOP n ... becomes SELECT [DISTINCT] ... LIMIT n.
            List<Node> solid = items.FindAll(x => x.Kind != Kind.Ws);
            int iTop = solid.Count > 2 && Is(solid[0], "SELECT") ? (Is(solid[1], "TOP") ? 1 : (Is(solid[2], "TOP") ? 2 : -1)) : -1;
            // Access's TOP n also returns the rows that tie with the last one on the ORDER BY
            // columns; LIMIT n stops at exactly n rows.
            if (iTop > 0 && solid.Count > iTop + 1 && solid[iTop + 1].Kind == Kind.Num)
            {
                string sLimit = solid[iTop + 1].Text;
                items.Remove(solid[iTop]);
                items.Remove(solid[iTop + 1]);
                items.Add(new Node { Kind = Kind.Word, Text = " LIMIT " + sLimit });
            }

            // a + b joins text and adds numbers: each run of terms between lower-binding words is
            // rebuilt as ACC_ADD(ACC_ADD(a, b), c) when it holds a "+".
            int start = 0;
            for (int i = 0; i <= items.Count; i++)
            {
                // Access's & joins text; it is not rewritten here, so SQLite reads it as bitwise
                // AND.
                bool bBound = i == items.Count
                    || (items[i].Kind == Kind.Word && Bounds.Contains(items[i].Text))
                    || (items[i].Kind == Kind.Op && (items[i].Text == "," || items[i].Text == "=" || items[i].Text == ";"
                        || items[i].Text.StartsWith("<") || items[i].Text.StartsWith(">")));
                if (!bBound)
                    continue;
                int iEnd = RewriteRun(items, start, i);
                i = iEnd;
                start = i + 1;
            }
        }

        private static Node NextSolid(List<Node> items, int i)
        {
            for (int j = i + 1; j < items.Count; j++)
                if (items[j].Kind != Kind.Ws)
                    return items[j];
            return null;
        }

        /// <summary>Rewrites items[start, end) when it holds a binary "+"; returns the new end.</summary>
        private static int RewriteRun(List<Node> items, int start, int end)
        {
            List<List<Node>> terms = new List<List<Node>> { new List<Node>() };
            List<string> ops = new List<string>();
            bool bPlus = false;
            for (int i = start; i < end; i++)
            {
                Node n = items[i];
                List<Node> cur = terms[terms.Count - 1];
                bool bBinary = n.Kind == Kind.Op && (n.Text == "+" || n.Text == "-") && cur.Exists(x => x.Kind != Kind.Ws)
                    && IsOperand(cur.FindLast(x => x.Kind != Kind.Ws));
                if (bBinary)
                {
                    ops.Add(n.Text);
                    bPlus |= n.Text == "+";
                    terms.Add(new List<Node>());
                }
                else
                    cur.Add(n);
            }
            if (!bPlus)
                return end;
            string acc = Text(terms[0]).Trim();
            for (int k = 0; k < ops.Count; k++)
            {
                string t = Text(terms[k + 1]).Trim();
                acc = ops[k] == "+" ? "ACC_ADD(" + acc + "," + t + ")" : "(" + acc + ")-(" + t + ")";
            }
            items.RemoveRange(start, end - start);
            items.Insert(start, new Node { Kind = Kind.Word, Text = " " + acc + " " });
            return start + 1;
        }

        private static bool IsOperand(Node n)
        {
            return n.Kind == Kind.Group || n.Kind == Kind.Str || n.Kind == Kind.Num || n.Kind == Kind.Marker
                || (n.Kind == Kind.Word && !Bounds.Contains(n.Text));
        }

        #region ~ Values ~
        internal static object ToSqlite(object v)
        {
            if (v == null || v == DBNull.Value)
                return DBNull.Value;
            if (v is DateTime)
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (v is bool)
                return (bool)v ? 1 : 0;
            if (v is char || v is Enum)
                return v is char ? v.ToString() : (object)Convert.ToInt32(v);
            return v;
        }

        internal static object FromSqlite(object v)
        {
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                return (int)(long)v;
            return v ?? DBNull.Value;
        }

        internal static Type ClrType(string declaredType)
        {
            if (declaredType.StartsWith("INT"))
                return typeof(int);
            if (declaredType.StartsWith("NUM") || declaredType.StartsWith("DOUBLE") || declaredType.StartsWith("REAL") || declaredType.StartsWith("FLOAT"))
                return typeof(double);
            return typeof(string);
        }

        private static bool TryNumber(object v, out double d)
        {
            d = 0;
            if (v is long || v is double || v is int)
            {
                d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                return true;
            }
            return v is string && double.TryParse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        private static string Plain(object v)
        {
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
        #endregion

        #region ~ Access functions ~
        /// <summary>Access's "+": NULL wins, two numbers (or a number and a numeric text) add, else text joins.</summary>
        [SqliteFunction(Name = "ACC_ADD", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class AccAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object a = args[0], b = args[1];
                if (a == null || b == null || a == DBNull.Value || b == DBNull.Value)
                    return DBNull.Value;
                if (a is long && b is long)
                    return (long)a + (long)b;
                double x, y;
                if ((!(a is string) || !(b is string)) && TryNumber(a, out x) && TryNumber(b, out y))
                    return x + y;
                return Plain(a) + Plain(b);
            }
        }

        [SqliteFunction(Name = "ACC_ISNULL", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class AccIsNull : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // Access's IsNull gives True, which is -1, or False (0); this gives 1 for true.
                return args[0] == null || args[0] == DBNull.Value ? 1L : 0L;
            }
        }

        /// <summary>SWITCH(c1, v1, c2, v2, ...): the value after the first true condition, else NULL.</summary>
        [SqliteFunction(Name = "ACC_SWITCH", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class AccSwitch : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                for (int i = 0; i + 1 < args.Length; i += 2)
                {
                    double d;
                    if (TryNumber(args[i], out d) && d != 0)
                        return args[i + 1];
                }
                return DBNull.Value;
            }
        }

        /// <summary>VAL: the number that the text starts with (spaces skipped), 0 when there is none.</summary>
        [SqliteFunction(Name = "ACC_VAL", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class AccVal : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object v = args[0];
                if (v == null || v == DBNull.Value)
                    return DBNull.Value;
                if (v is long || v is double)
                    return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                // Unlike Access's Val, this does not read the &H or &O prefixes as hexadecimal or
                // octal numbers.
                StringBuilder sb = new StringBuilder();
                bool bDot = false;
                foreach (char c in Plain(v))
                {
                    if (char.IsWhiteSpace(c))
                        continue;
                    if ((c == '-' || c == '+') && sb.Length == 0)
                        sb.Append(c);
                    else if (c >= '0' && c <= '9')
                        sb.Append(c);
                    else if (c == '.' && !bDot)
                    {
                        bDot = true;
                        sb.Append(c);
                    }
                    else
                        break;
                }
                double d;
                return double.TryParse(sb.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0.0;
            }
        }

        /// <summary>STR: the number as text, with a leading space where a minus sign would stand.</summary>
        [SqliteFunction(Name = "ACC_STR", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class AccStr : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                double d;
                if (!TryNumber(args[0], out d))
                    return DBNull.Value;
                return (d >= 0 ? " " : "") + d.ToString("R", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>FORMAT(x, pattern) for the numeric patterns used ('00-000000', '###'); other values stay as they are.</summary>
        [SqliteFunction(Name = "ACC_FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class AccFormat : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] == DBNull.Value)
                    return DBNull.Value;
                double d;
                if (!TryNumber(args[0], out d))
                    return Plain(args[0]);
                // The pattern is applied as a .NET custom numeric format, which agrees with Access
                // for placeholders such as 0 and #. Access's named formats such as "Percent" or
                // "Standard" are not recognized here.
                return d.ToString(Plain(args[1]), CultureInfo.InvariantCulture);
            }
        }
        #endregion
    }
}
