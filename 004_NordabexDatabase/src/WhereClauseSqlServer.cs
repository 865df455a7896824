/*
 * Translates a LINQ predicate over T into a SQL Server WHERE fragment by walking its expression
 * tree recursively. GetWhere stores the parameter dictionary in a field, then CompileExpr turns
 * each node into a CompileResult: CommandText holds the SQL piece, and Value holds the .NET value
 * when the node is a literal or a captured variable. Row members become bracketed column names.
 * Constants and captured scalars are written into the text as literals, and only captured
 * collections become @pN entries in the shared dictionary. Binary nodes join their two children,
 * using a null marker to emit IS NULL tests, and method calls map to LIKE, IN, SUBSTRING, CASE or
 * a SQL function of the same name.
 */
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace Nordabex.Database
{
    /// <summary>
    /// T only types the lambda parameter; column names are taken from the .NET member names as
    /// written, so a property mapped under a different column name still appears under its .NET
    /// name.
    /// </summary>
    public class WhereClauseSqlServer<T>
    {
        /// <summary>
        /// A string has a char outside U+0000 to U+007F exactly when its UTF-8 byte count exceeds
        /// its char count, since only that range takes one byte each; for example, "abc" gives 3
        /// bytes for 3 chars, while "é" gives 2 bytes for 1 char.
        /// </summary>
        private bool HasNonASCIIChars(string str)
        {
            return (System.Text.Encoding.UTF8.GetByteCount(str) != str.Length);
        }

        /// <summary>
        /// The WHERE text of predExpr; the items of a captured list become parameters @p0, @p1, ... added to
        /// parameters, numbered on from the ones it holds already.
        /// </summary>
        public string GetWhere(Expression<Func<T, bool>> predExpr, Dictionary<string, object> parameters = null)
        {
            // The dictionary is filled in place, so the caller reads the @pN values from the same
            // object afterwards; with two entries already present, the first list item becomes
            // @p2.
            this.parameters = parameters ?? new Dictionary<string, object>();
            Expression Expr = predExpr.Body;
            List<object> arrObj = new List<object>();
            CompileResult result = CompileExpr(Expr, arrObj);
            // The outer Predicate call covers a body that is a bare bool, so x => x.IsDelete
            // returns ([IsDelete] = 1); any other body is returned as compiled.
            return Predicate(Expr, result);
        }

        /// <summary>
        /// CompileExpr's list expansion uses this field during one GetWhere call; each call
        /// replaces it, so one instance must not run two GetWhere calls at the same time.
        /// </summary>
        private Dictionary<string, object> parameters;

        /// <summary>
        /// A bool column or value where SQL Server wants a condition (NOT, and, or, the whole WHERE) is compared with 1.
        /// </summary>
        private string Predicate(Expression expr, CompileResult result)
        {
            // Only the node's own kind and type are checked: a Convert node or a bool? member is
            // not wrapped, and a captured bool true gives (1 = 1).
            return (expr is MemberExpression || expr is ConstantExpression) && expr.Type == typeof(bool) ? "(" + result.CommandText + " = 1)" : result.CommandText;
        }

        /// <summary>
        /// A text value's LIKE wildcards ([ % _) match only themselves; a column stays as it is.
        /// </summary>
        private static string LikeText(CompileResult result)
        {
            // [ is replaced first so that the brackets added for % and _ are not escaped a second
            // time; for example, the literal '5%_x' becomes '5[%][_]x'. Text built by a call or
            // taken from a column has no string Value and keeps its wildcards.
            return result.Value is string ? result.CommandText.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]") : result.CommandText;
        }

        private CompileResult CompileExpr(Expression expr, List<object> queryArgs)
        {
            if (expr == null)
            {
                throw new NotSupportedException("Expression is required");
            }

            if (expr is BinaryExpression)
            {
                var bin = (BinaryExpression)expr;

                // Both sides are compiled before anything is written, the left side first, so
                // captured lists on the left take the lower @pN numbers.
                var leftr = CompileExpr(bin.Left, queryArgs);
                var rightr = CompileExpr(bin.Right, queryArgs);
                string text;
                // Under and/or each side must be a condition, so a bare bool on either side is
                // compared with 1; for example, x.IsDelete && x.Id > 3 gives (([IsDelete] = 1) and
                // ([Id] > 3)).
                if (bin.NodeType == ExpressionType.AndAlso || bin.NodeType == ExpressionType.OrElse)
                {
                    leftr.CommandText = Predicate(bin.Left, leftr);
                    rightr.CommandText = Predicate(bin.Right, rightr);
                }
   
                // A side with text ? and no Value is a null constant or a null captured value, and
                // the comparison becomes a null test on the other side; for example, x.Name ==
                // null gives ([Name] is null).
                if (leftr.CommandText == "?" && leftr.Value == null)
                {
                    text = CompileNullBinaryExpression(bin, rightr);
                }
                else if (rightr.CommandText == "?" && rightr.Value == null)
                {
                    text = CompileNullBinaryExpression(bin, leftr);
                }
                else
                {
                    string sqlName = GetSqlName(bin);
                    // When = compares against text containing a non-ASCII char, the left side gets
                    // the case- and accent-sensitive Latin1 collation instead of its own. Only the
                    // right side's SQL text is checked, so a literal written on the left does not
                    // trigger this.
                    if (sqlName == "=" && HasNonASCIIChars(rightr.CommandText))
                    {
                        text = "(" + leftr.CommandText + " COLLATE SQL_Latin1_General_CP1_CS_AS " + sqlName + " " + rightr.CommandText + ")";
                    }
                    else
                    {
                        text = "(" + leftr.CommandText + " " + sqlName + " " + rightr.CommandText + ")";
                    }
                }
                // A joined result carries no Value, so an enclosing node never treats it as a
                // literal: it gets no null test and no LIKE escaping.
                return new CompileResult
                {
                    CommandText = text
                };
            }
            if (expr.NodeType == ExpressionType.Not)
            {
                var operand = ((UnaryExpression)expr).Operand;
                var compileResult = CompileExpr(operand, queryArgs);
                // The negated Value keeps a bool literal consistent for an enclosing Convert,
                // which rebuilds its text from Value. The operand goes through Predicate, so
                // !x.IsDelete gives (NOT ([IsDelete] = 1)).
                var value = compileResult.Value;
                if (value is bool)
                {
                    value = !((bool)value);
                }
                return new CompileResult
                {
                    CommandText = "(NOT " + Predicate(operand, compileResult) + ")",
                    Value = value
                };
            }
            if (expr.NodeType == ExpressionType.Call)
            {
                var call = (MethodCallExpression)expr;

                var args = new CompileResult[call.Arguments.Count];

                // The instance, when there is one, is compiled before the arguments, so its @pN
                // numbers come first; a static call leaves obj null and uses only args.
                var obj = call.Object != null ? CompileExpr(call.Object, queryArgs) : null;

                for (int i = 0; i < args.Length; i++)
                {
                    args[i] = CompileExpr(call.Arguments[i], queryArgs);
                }
                
                var sqlCall = "";

                // Both operands are written unchanged, so % and _ in the pattern keep their
                // wildcard meaning here, unlike in Contains, StartsWith and EndsWith.
                if (call.Method.Name == "Like" && args.Length == 2)
                {
                    sqlCall = "(" + args[0].CommandText + " like " + args[1].CommandText + ")";
                }
                else if (call.Method.Name == "Contains" && args.Length == 2)
                {
                    // The two-argument Contains is the static form Contains(collection, item): the
                    // collection is args[0] and the item is args[1]. A captured list of two ids
                    // gives ([Id] in (@p0,@p1)), and an empty list gives the text ().
                    sqlCall = "(" + args[1].CommandText + " in " + args[0].CommandText + ")";
                }
                else if (call.Method.Name == "Contains" && args.Length == 1)
                {
                    // The one-argument form is string.Contains when the instance is a string;
                    // otherwise it is a collection's own Contains, which maps to IN like the
                    // static form.
                    if (call.Object != null && call.Object.Type == typeof(string))
                    {
                        // The search text is escaped by LikeText and wrapped in % on both sides,
                        // so x.Name.Contains("a_b") gives ([Name] like ('%' + 'a[_]b' + '%')).
                        sqlCall = "(" + obj.CommandText + " like ('%' + " + LikeText(args[0]) + " + '%'))";
                    }
                    else
                    {
                        sqlCall = "(" + args[0].CommandText + " in " + obj.CommandText + ")";
                    }
                }
                else if (call.Method.Name == "StartsWith" && args.Length == 1)
                {
                    // Only a trailing % is added, so the escaped text must match from the first
                    // character.
                    sqlCall = "(" + obj.CommandText + " like (" + LikeText(args[0]) + " + '%'))";
                }
                else if (call.Method.Name == "EndsWith" && args.Length == 1)
                {
                    // Only a leading % is added, so the escaped text must match up to the last
                    // character.
                    sqlCall = "(" + obj.CommandText + " like ('%' + " + LikeText(args[0]) + "))";
                }
                else if (call.Method.Name == "Substring")
                {
                    // .NET Substring counts from 0 and SQL SUBSTRING counts from 1, hence the + 1;
                    // x.Code.Substring(2, 3) gives substring([Code], 2 + 1, 3). The one-argument
                    // form passes datalength of the value as the length, which is never less than
                    // the remaining characters, and SUBSTRING stops at the end of the string.
                    sqlCall = "substring(" + obj.CommandText + ", " + args[0].CommandText + " + 1, " + (args.Length == 2 ? args[1].CommandText : "datalength(" + obj.CommandText + ")") + ")";
                }
                else if (call.Method.Name == "Equals")
                {
                    // Covers both a.Equals(b), with the instance on the left, and the static
                    // Equals(a, b), with the arguments in order; both give (a = b).
                    sqlCall = "(" + (obj ?? args[0]).CommandText + " = " + (obj != null ? args[0] : args[1]).CommandText + ")";
                }
                else if (call.Method.Name == "Compare")
                {
                    // Rebuilds the sign convention of a Compare method as a CASE expression, so
                    // String.Compare(x.Code, "B") > 0 gives ((CASE WHEN [Code] < 'B' THEN -1 WHEN
                    // [Code] > 'B' THEN 1 ELSE 0 END) > 0).
                    sqlCall = string.Format("(CASE WHEN {0} < {1} THEN -1 WHEN {0} > {1} THEN 1 ELSE 0 END)", args[0].CommandText, args[1].CommandText);
                }
                else
                {
                    // Any other method becomes a SQL function of the same name in lower case, with
                    // the instance as its first argument. ToUpper and ToLower drop their leading
                    // To, so x.Name.ToUpper() gives upper([Name]), and x.Name.Trim() gives
                    // trim([Name]).
                    sqlCall = (call.Method.Name == "ToUpper" || call.Method.Name == "ToLower" ? call.Method.Name.Substring(2) : call.Method.Name).ToLower() + "(" + string.Join(",", (obj != null ? new[] { obj }.Concat(args) : args).Select(a => a.CommandText).ToArray()) + ")";
                }
                return new CompileResult
                {
                    CommandText = sqlCall
                };
            }
            if (expr.NodeType == ExpressionType.Constant)
            {
                var _constant_default = (ConstantExpression)expr;

                queryArgs.Add(_constant_default.Value);

                // A null constant returns the ? marker with no Value; the binary branch turns it
                // into is null or is not null, and anywhere else the ? is written into the text as
                // it is.
                if (_constant_default.Value == null)
                {
                    return new CompileResult
                    {
                        CommandText = "?",
                        Value = null
                    };
                }

                var _constType = _constant_default.Value.GetType();

                // Bool literals are written as 1 and 0, the values a SQL Server bit column holds.
                if (_constType.Name == "Boolean")
                {
                    var valu = Boolean.Parse(_constant_default.Value.ToString());
                    return new CompileResult
                    {
                        CommandText = (valu == true ? 1 : 0).ToString(),
                        Value = _constant_default.Value
                    };
                }
                else if (_constType.Name == "String")
                {
                    // Single quotes are doubled so the value stays one string literal; for
                    // example, it's becomes 'it''s'.
                    return new CompileResult
                    {
                        CommandText = "'" + _constant_default.Value.ToString().Replace("'", "''") + "'",
                        Value = _constant_default.Value
                    };
                }
                else if (_constType.Name == "DateTime")
                {
                    // The value is formatted and parsed back in the current culture, then written
                    // as year-month-day hour:minute:second in 24-hour form, with no zero padding
                    // and no fraction of a second. If that round trip throws, it is redone with
                    // en-US.
                    try
                    {
                        var _newDateDefault = DateTime.Parse(_constant_default.Value.ToString());
                        var _valueDateDefault = _newDateDefault.Year.ToString() + "-"
                            + _newDateDefault.Month.ToString() + "-"
                            + _newDateDefault.Day.ToString() + " "
                            + _newDateDefault.Hour.ToString() + ":"
                            + _newDateDefault.Minute.ToString() + ":"
                            + _newDateDefault.Second.ToString();

                        return new CompileResult
                        {
                            CommandText = "'" + _valueDateDefault + "'",
                            Value = _constant_default.Value
                        };
                    }
                    catch (Exception)
                    {
                        // en-US is used for both ToString and Parse so that the text and the
                        // parser agree on the order of month and day.
                        var enUs = new System.Globalization.CultureInfo("en-US");
                        var _newDateDefault = DateTime.Parse(Convert.ToString(_constant_default.Value, enUs), enUs);
                        var _valueDateDefault = _newDateDefault.Year.ToString() + "-"
                            + _newDateDefault.Month.ToString() + "-"
                            + _newDateDefault.Day.ToString() + " "
                            + _newDateDefault.Hour.ToString() + ":"
                            + _newDateDefault.Minute.ToString() + ":"
                            + _newDateDefault.Second.ToString();

                        return new CompileResult
                        {
                            CommandText = "'" + _valueDateDefault + "'",
                            Value = _constant_default.Value
                        };
                    }

                }
                else
                {
                    // Guid values are quoted; numbers and other types use the invariant culture,
                    // so a double 1.5 is written as 1.5 even where the current culture uses a
                    // decimal comma.
                    return new CompileResult
                    {
                        CommandText = _constant_default.Value is Guid ? "'" + _constant_default.Value + "'" : Convert.ToString(_constant_default.Value, System.Globalization.CultureInfo.InvariantCulture),
                        Value = _constant_default.Value
                    };
                }
            }

            if (expr.NodeType == ExpressionType.Convert)
            {
                var u = (UnaryExpression)expr;
                Type ty = u.Type;
                // The operand is compiled first, and its Value decides how the conversion is
                // written.
                var valr = CompileExpr(u.Operand, queryArgs);
                // For a bool? target the text is kept and only Value is converted, so a bool
                // column stays a column and a bool literal stays 1 or 0.
                if (Nullable.GetUnderlyingType(ty)?.Name == "Boolean")
                {
                    return new CompileResult
                    {
                        CommandText = valr.CommandText,
                        Value = valr.Value != null ? ConvertTo(valr.Value, ty) : null
                    };
                }
                else
                {
                    // With a known Value, the converted value is compiled again as a constant so
                    // the text matches the target type; for example, a captured enum converted to
                    // Int32 is written as its number rather than its name. With no Value, as for a
                    // column or joined text, the conversion leaves no trace in the SQL.
                    return new CompileResult
                    {
                        CommandText = valr.Value != null ? CompileExpr(Expression.Constant(ConvertTo(valr.Value, ty)), queryArgs).CommandText : valr.CommandText,
                        Value = valr.Value != null ? ConvertTo(valr.Value, ty) : null
                    };
                }
            }
            if (expr.NodeType == ExpressionType.MemberAccess)
            {
                var mem = (MemberExpression)expr;



                // Only a member read directly off the lambda parameter is a column; any other
                // member is evaluated now, in .NET, and its current value goes into the SQL.
                if (mem.Expression != null && mem.Expression.NodeType == ExpressionType.Parameter)
                {
                    // This is a column of our table, output just the column name
                    return new CompileResult
                    {
                        CommandText = "[" + mem.Member.Name + "]"
                    };
                }
                else
                {
                    object obj = null;
                    // A member with an owner, such as a captured variable on its closure object,
                    // needs that owner's value first; a static member has no owner and is read
                    // with a null target.
                    if (mem.Expression != null)
                    {
                        var r = CompileExpr(mem.Expression, queryArgs);
                        // A path through a column, such as x.A.B, ends here: the inner x.A
                        // compiles to a column with no Value, so NotSupportedException is thrown.
                        if (r.Value == null)
                        {
                            throw new NotSupportedException("Member access failed to compile expression");
                        }
                        if (r.CommandText == "?")
                        {
                            queryArgs.RemoveAt(queryArgs.Count - 1);
                        }
                        obj = r.Value;
                        
                    }

                    object val = null;

                    // Properties and fields are read by reflection while GetWhere runs, so the
                    // returned text holds the value of that moment, and later changes to the
                    // variable do not reach it.
                    if (mem.Member.MemberType == MemberTypes.Property)
                    {
                        val = ((System.Reflection.PropertyInfo)mem.Member).GetValue(obj, null);
                    }
                    else if (mem.Member.MemberType == MemberTypes.Field)
                    {
                        val = ((System.Reflection.FieldInfo)mem.Member).GetValue(obj);
                    }
                    else
                    {
                        throw new NotSupportedException("MemberExpr: " + mem.Member.MemberType.ToString());
                    }

                    // Strings and byte sequences are enumerable too but stay single values; any
                    // other collection becomes a parenthesized list of parameters.
                    if (val != null && val is System.Collections.IEnumerable && !(val is String) && !(val is IEnumerable<Byte>))
                    {
                        var sb = new System.Text.StringBuilder();
                        sb.Append("(");
                        var head = "";
                        foreach (var a in (System.Collections.IEnumerable)val)
                        {
                            queryArgs.Add(a);
                            sb.Append(head);
                            sb.Append("@p" + parameters.Count);
                            // Count is read for the text before Add grows it, so the written name
                            // and the added key are the same; with an empty dictionary, items 3
                            // and 4 give (@p0,@p1) with @p0 = 3 and @p1 = 4. Keys already in the
                            // dictionary must not include an @p name at or above its Count, or Add
                            // throws on the duplicate.
                            parameters.Add("@p" + parameters.Count, a);
                            head = ",";
                        }
                        sb.Append(")");
                        return new CompileResult
                        {
                            CommandText = sb.ToString(),
                            Value = val
                        };
                    }
                    else
                    {
                        // Captured scalars are written into the text as literals by the same rules
                        // as constants: null as the ? marker, bool as 1 or 0, strings quoted with
                        // doubled quotes, DateTime reformatted, and other values in the invariant
                        // culture.
                        queryArgs.Add(val);

                        if (val == null)
                        {
                            return new CompileResult
                            {
                                CommandText = "?",
                                Value = null
                            };
                        }

                        var _type_default = val.GetType();

                        if (_type_default.Name == "Boolean")
                        {
                            var valu = Boolean.Parse(val.ToString());
                            return new CompileResult
                            {
                                CommandText = (valu == true ? 1 : 0).ToString(),
                                Value = val
                            };
                        }
                        else if (_type_default.Name == "String")
                        {
                            return new CompileResult
                            {
                                CommandText = "'" + val.ToString().Replace("'", "''") + "'",
                                Value = val
                            };
                        }
                        else if (_type_default.Name == "DateTime")
                        {
                            // This is the same round trip as for DateTime constants: the current
                            // culture first, then en-US if that throws.
                            try
                            {
                                var _newDateDefault = DateTime.Parse(val.ToString());
                                var _valueDateDefault = _newDateDefault.Year.ToString() + "-"
                                    + _newDateDefault.Month.ToString() + "-"
                                    + _newDateDefault.Day.ToString() + " "
                                    + _newDateDefault.Hour.ToString() + ":"
                                    + _newDateDefault.Minute.ToString() + ":"
                                    + _newDateDefault.Second.ToString();

                                return new CompileResult
                                {
                                    CommandText = "'" + _valueDateDefault + "'",
                                    Value = val
                                };
                            }
                            catch (Exception)
                            {
                                var enUs = new System.Globalization.CultureInfo("en-US");
                                var _newDateDefault = DateTime.Parse(Convert.ToString(val, enUs), enUs);
                                var _valueDateDefault = _newDateDefault.Year.ToString() + "-"
                                    + _newDateDefault.Month.ToString() + "-"
                                    + _newDateDefault.Day.ToString() + " "
                                    + _newDateDefault.Hour.ToString() + ":"
                                    + _newDateDefault.Minute.ToString() + ":"
                                    + _newDateDefault.Second.ToString();

                                return new CompileResult
                                {
                                    CommandText = "'" + _valueDateDefault + "'",
                                    Value = val
                                };
                            }                            
                        }
                        else
                        {
                            return new CompileResult
                            {
                                CommandText = val is Guid ? "'" + val + "'" : Convert.ToString(val, System.Globalization.CultureInfo.InvariantCulture),
                                Value = val
                            };
                        }                        
                    }
                }
            }
            // Node kinds not handled above, such as a conditional (?:) or the bare lambda
            // parameter, end here; arithmetic nodes are binary and fail in GetSqlName instead.
            throw new NotSupportedException("Cannot compile: " + expr.NodeType.ToString());
        }

        /// <summary>
        /// parameter is the side that is not null. Only == and != have a null form, so any other
        /// operator against null throws.
        /// </summary>
        private string CompileNullBinaryExpression(BinaryExpression expression, CompileResult parameter)
        {
            if (expression.NodeType == ExpressionType.Equal)
            {
                return "(" + parameter.CommandText + " is null" + ")";
            }
            if (expression.NodeType != ExpressionType.NotEqual)
            {
                throw new NotSupportedException("Cannot compile Null-BinaryExpression with type "
                    + expression.NodeType.ToString());
            }
            return "(" + parameter.CommandText + " is not null" + ")";
        }

        private static object ConvertTo(object obj, Type t)
        {
            // Convert.ChangeType cannot target Nullable<T> itself, so a nullable target converts
            // to its underlying type and null stays null; for int?, the long 3 becomes the int 3.
            Type nut = Nullable.GetUnderlyingType(t);
            if (nut != null)
            {
                if (obj == null) return null;
                return Convert.ChangeType(obj, nut);
            }
            else
            {
                return Convert.ChangeType(obj, t);
            }
        }

        /// <summary>
        /// And and Or are the non-short-circuit &amp; and |, which become bitwise operators in SQL;
        /// (x.Flags &amp; 4) == 4 gives (([Flags] &amp; 4) = 4). Arithmetic and any other kind
        /// throw NotSupportedException.
        /// </summary>
        private string GetSqlName(Expression expr)
        {
            var n = expr.NodeType;
            if (n == ExpressionType.GreaterThan)
            {
                return ">";
            }
            if (n == ExpressionType.GreaterThanOrEqual)
            {
                return ">=";
            }
            if (n == ExpressionType.LessThan)
            {
                return "<";
            }
            if (n == ExpressionType.LessThanOrEqual)
            {
                return "<=";
            }
            if (n == ExpressionType.And)
            {
                return "&";
            }
            if (n == ExpressionType.AndAlso)
            {
                return "and";
            }
            if (n == ExpressionType.Or)
            {
                return "|";
            }
            if (n == ExpressionType.OrElse)
            {
                return "or";
            }
            if (n == ExpressionType.Equal)
            {
                return "=";
            }
            if (n != ExpressionType.NotEqual)
            {
                throw new NotSupportedException("Cannot get SQL for: " + n.ToString());
            }
            // SQL Server accepts != as not-equal.
            return "!=";
        }


        /// <summary>
        /// CommandText is the SQL for one node. Value is the .NET value when the node was a literal
        /// or a captured value, and null for columns and joined text; ? with a null Value is the
        /// marker the binary branch looks for.
        /// </summary>
        private class CompileResult
        {
            public string CommandText { get; set; }
            public object Value { get; set; }
        }
    }
}
