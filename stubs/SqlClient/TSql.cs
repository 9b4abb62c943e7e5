// Part of the stand-in for SQL Server (see SqlClient.cs): reads the T-SQL that VelleRix writes and
// gives it to SQLite in SQLite's words, with SQL Server's results: a batch of statements split on
// ";", N'...' text, SELECT TOP n, CONVERT(type, x), SCOPE_IDENTITY() (bound by the caller to the
// scope's value) and named "@" parameters bound by name. Text compares without case through the
// columns of TimeTableDb.sql, as with SQL Server's default collation.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Data.OleDb;
using Kind = System.Data.OleDb.AccessSql.Kind;
using Token = System.Data.OleDb.AccessSql.Node;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        internal const string ScopeIdentityParameter = "@scope_identity";

        internal sealed class Statement
        {
            public string Sql;
            /// <summary>The T-SQL parameter names, in the order of the markers @p0, @p1, ... in Sql.</summary>
            public List<string> Parameters = new List<string>();
            public bool UsesScopeIdentity;
            public bool IsQuery;
            /// <summary>The table of an INSERT INTO; null for any other statement.</summary>
            public string InsertInto;
        }

        private static bool IsOp(Token t, string op)
        {
            return t.Kind == Kind.Op && t.Text == op;
        }

        /// <summary>The index of the next token that is not white space, from i on; -1 when there is none.</summary>
        private static int Next(List<Token> tokens, int i)
        {
            for (; i < tokens.Count; i++)
                if (tokens[i].Kind != Kind.Ws)
                    return i;
            return -1;
        }

        /// <summary>The SQLite statements of the batch, in order.</summary>
        internal static List<Statement> Translate(string tsql)
        {
            List<Statement> result = new List<Statement>();
            List<Token> current = new List<Token>();
            foreach (Token t in AccessSql.Tokens(tsql))
            {
                if (IsOp(t, ";"))
                {
                    Add(result, current);
                    current = new List<Token>();
                }
                else
                    current.Add(t);
            }
            Add(result, current);
            return result;
        }

        private static void Add(List<Statement> result, List<Token> tokens)
        {
            int iFirst = Next(tokens, 0);
            if (iFirst < 0)
                return;
            Statement st = new Statement();
            st.IsQuery = AccessSql.Is(tokens[iFirst], "SELECT");
            if (AccessSql.Is(tokens[iFirst], "INSERT"))
            {
                int iInto = Next(tokens, iFirst + 1);
                int iTable = iInto >= 0 && AccessSql.Is(tokens[iInto], "INTO") ? Next(tokens, iInto + 1) : iInto;
                if (iTable >= 0)
                    st.InsertInto = tokens[iTable].Text;
            }

            // SELECT [DISTINCT] TOP n ... (or TOP (n)) becomes SELECT [DISTINCT] ... LIMIT n.
            string sLimit = null;
            if (st.IsQuery)
            {
                int iTop = Next(tokens, iFirst + 1);
                if (iTop >= 0 && AccessSql.Is(tokens[iTop], "DISTINCT"))
                    iTop = Next(tokens, iTop + 1);
                if (iTop >= 0 && AccessSql.Is(tokens[iTop], "TOP"))
                {
                    int iN = Next(tokens, iTop + 1);
                    bool bBracket = iN >= 0 && IsOp(tokens[iN], "(");
                    if (bBracket)
                        iN = Next(tokens, iN + 1);
                    int iEnd = bBracket ? Next(tokens, iN + 1) : iN;
                    sLimit = tokens[iN].Text;
                    tokens.RemoveRange(iTop, iEnd - iTop + 1);
                }
            }

            StringBuilder sb = new StringBuilder();
            Write(tokens, 0, tokens.Count, st, sb);
            if (sLimit != null)
                sb.Append(" LIMIT ").Append(sLimit);
            st.Sql = sb.ToString();
            result.Add(st);
        }

        /// <summary>Writes tokens[from, to) in SQLite's words.</summary>
        private static void Write(List<Token> tokens, int from, int to, Statement st, StringBuilder sb)
        {
            for (int i = from; i < to; i++)
            {
                Token t = tokens[i];
                int iNext = Next(tokens, i + 1);
                if (t.Kind == Kind.Word && (t.Text == "N" || t.Text == "n") && i + 1 < to && tokens[i + 1].Kind == Kind.Str)
                    continue;   // N'...': Unicode text, as every SQLite text is
                if (t.Kind == Kind.Word && t.Text.StartsWith("@"))
                {
                    int k = st.Parameters.FindIndex(p => string.Equals(p, t.Text, StringComparison.OrdinalIgnoreCase));
                    if (k < 0)
                    {
                        k = st.Parameters.Count;
                        st.Parameters.Add(t.Text);
                    }
                    sb.Append("@p").Append(k);
                    continue;
                }
                if (AccessSql.Is(t, "SCOPE_IDENTITY") && iNext >= 0 && iNext < to && IsOp(tokens[iNext], "("))
                {
                    int iClose = Next(tokens, iNext + 1);
                    st.UsesScopeIdentity = true;
                    sb.Append(ScopeIdentityParameter);
                    i = iClose;
                    continue;
                }
                if (AccessSql.Is(t, "CONVERT") && iNext >= 0 && iNext < to && IsOp(tokens[iNext], "("))
                {
                    // CONVERT(type, x) is CAST(x AS type).
                    int iComma = -1, iClose = -1, depth = 0;
                    for (int j = iNext + 1; j < to && iClose < 0; j++)
                    {
                        if (IsOp(tokens[j], "("))
                            depth++;
                        else if (IsOp(tokens[j], ")") && depth-- == 0)
                            iClose = j;
                        else if (IsOp(tokens[j], ",") && depth == 0 && iComma < 0)
                            iComma = j;
                    }
                    StringBuilder sbType = new StringBuilder();
                    Write(tokens, iNext + 1, iComma, st, sbType);
                    sb.Append("CAST(");
                    Write(tokens, iComma + 1, iClose, st, sb);
                    sb.Append(" AS ").Append(sbType.ToString().Trim()).Append(")");
                    i = iClose;
                    continue;
                }
                sb.Append(t.Text);
            }
        }

        #region ~ Values ~
        internal static object ToSqlite(object v)
        {
            if (v == null || v == DBNull.Value)
                return DBNull.Value;
            if (v is DateTime)
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is bool)
                return (bool)v ? 1 : 0;
            return v;
        }

        /// <summary>Whole numbers come back as Int32 (SQL Server's int), save from a bigint column.</summary>
        internal static object FromSqlite(object v, string declaredType)
        {
            if (v is long && (declaredType ?? "").IndexOf("BIGINT", StringComparison.OrdinalIgnoreCase) < 0
                && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                return (int)(long)v;
            return v ?? DBNull.Value;
        }
        #endregion
    }
}
