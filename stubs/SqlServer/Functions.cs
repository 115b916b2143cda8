// Stand-in for Microsoft SQL Server: CREATE FUNCTION (T-SQL scalar functions) rewritten as PL/pgSQL functions.
// Covers what such bodies are made of: DECLARE, SET, IF/ELSE, SELECT @v = ..., RETURN, BEGIN/END.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    class FunctionTranslator
    {
        readonly List<string> declares = new();

        static string Var(string name) => "v_" + name.TrimStart('@').ToLowerInvariant();

        Translator NewTranslator(TSqlFragment f) => new Translator(f.ScriptTokenStream, v =>
        {
            if (v.StartsWith("@@")) throw new SqlError(137, "Global variable " + v + " is not supported in a function.");
            return Var(v);
        });

        string Expr(TSqlFragment f)
        {
            var t = NewTranslator(f);
            return t.Finish(t.Translate(f));
        }

        public string Translate(CreateFunctionStatement f)
        {
            // Table-valued functions are rejected here with error 50000, while SQL Server also
            // accepts inline and multi-statement table-valued functions.
            if (!(f.ReturnType is ScalarFunctionReturnType rt))
                throw new SqlError(50000, "Only scalar functions are supported by this server.");
            var name = f.Name;
            string schema = name.SchemaIdentifier?.Value ?? "dbo";
            var pars = f.Parameters.Select(p => Var(p.VariableName.Value) + " " + Translator.MapType(p.DataType, false)).ToList();
            var body = new StringBuilder();
            foreach (var s in f.StatementList.Statements) body.Append(Stmt(s));
            // An existing function of the same name is silently replaced, whereas SQL Server's
            // CREATE FUNCTION fails when the function already exists and needs ALTER FUNCTION
            // instead.
            return "CREATE OR REPLACE FUNCTION " + Translator.Quote(schema) + "." + Translator.Quote(name.BaseIdentifier.Value) +
                   "(" + string.Join(", ", pars) + ") RETURNS " + Translator.MapType(rt.DataType, false) + " LANGUAGE plpgsql AS $fn$\n" +
                   (declares.Count > 0 ? "DECLARE " + string.Join(" ", declares) + "\n" : "") +
                   "BEGIN\n" + body + "END $fn$";
        }

        string Stmt(TSqlStatement s)
        {
            switch (s)
            {
                case BeginEndBlockStatement b:
                    return string.Concat(b.StatementList.Statements.Select(Stmt));
                case DeclareVariableStatement d:
                    {
                        var sb = new StringBuilder();
                        foreach (var e in d.Declarations)
                        {
                            declares.Add(Var(e.VariableName.Value) + " " + Translator.MapType(e.DataType, false) + ";");
                            if (e.Value != null) sb.Append(Var(e.VariableName.Value) + " := (" + Expr(e.Value) + ");\n");
                        }
                        return sb.ToString();
                    }
                case SetVariableStatement sv:
                    return Var(sv.Variable.Name) + " := (" + Expr(sv.Expression) + ");\n";
                case IfStatement i:
                    {
                        var t = NewTranslator(i);
                        t.Translate(i.Predicate);
                        string pred = t.Finish(t.Render(i.FirstTokenIndex + 1, i.ThenStatement.FirstTokenIndex - 1));
                        return "IF " + pred + " THEN\n" + Stmt(i.ThenStatement) +
                               (i.ElseStatement != null ? "ELSE\n" + Stmt(i.ElseStatement) : "") + "END IF;\n";
                    }
                case ReturnStatement r:
                    return r.Expression == null ? "RETURN;\n" : "RETURN (" + Expr(r.Expression) + ");\n";
                case SelectStatement sel when sel.QueryExpression is QuerySpecification q && q.SelectElements.Any(e => e is SelectSetVariable):
                    {
                        var t = NewTranslator(sel);
                        var targets = new List<string>();
                        foreach (SelectSetVariable e in q.SelectElements)
                        {
                            targets.Add(Var(e.Variable.Name));
                            var ex = e.Expression;
                            t.ReplaceWith(e.FirstTokenIndex, e.LastTokenIndex, () => t.Render(ex));
                        }
                        t.AppendAfter(q.SelectElements[q.SelectElements.Count - 1].LastTokenIndex, " INTO " + string.Join(", ", targets));
                        return t.Finish(t.Translate(sel)) + ";\n";
                    }
                default:
                    return Expr(s) + ";\n";
            }
        }
    }
}
