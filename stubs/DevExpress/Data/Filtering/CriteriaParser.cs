// Part of the criteria stand-in (no DevExpress counterpart): reads criteria text into operator objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    internal sealed class CriteriaParser
    {
        private enum K { End, Ident, Prop, Num, Str, Date, Param, Guid, Bytes, Op }
        private struct Tok { public K Kind; public string Text; public object Value; public int Pos; }

        private readonly List<Tok> toks;
        private int pos;
        private readonly object[] parameters;
        private int nextParam;
        private readonly List<OperandValue> collected;
        private readonly string source;

        private CriteriaParser(string text, object[] parameters, List<OperandValue> collected)
        {
            source = text; this.parameters = parameters ?? Array.Empty<object>(); this.collected = collected;
            toks = Lex(text);
        }

        public static CriteriaOperator Parse(string text, object[] parameters, List<OperandValue> collected = null)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var p = new CriteriaParser(text, parameters, collected);
            var result = p.ParseOr();
            if (p.Peek.Kind != K.End) throw p.Error("unexpected '" + p.Peek.Text + "'");
            return result;
        }

        private CriteriaParserException Error(string what) => new CriteriaParserException("Criteria '" + source + "': " + what + " at position " + Peek.Pos + ".");

        private Tok Peek => toks[pos];
        private Tok Next() => toks[pos++];
        private bool IsOp(string op) => Peek.Kind == K.Op && Peek.Text == op;
        private bool IsWord(string w) => Peek.Kind == K.Ident && string.Equals(Peek.Text, w, StringComparison.OrdinalIgnoreCase);
        private bool IsWordAt(int offset, string w) => pos + offset < toks.Count && toks[pos + offset].Kind == K.Ident && string.Equals(toks[pos + offset].Text, w, StringComparison.OrdinalIgnoreCase);
        private void Expect(string op) { if (!IsOp(op)) throw Error("'" + op + "' expected"); pos++; }

        private CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (IsWord("or") || IsOp("||"))
            {
                Next();
                left = GroupOperator.Combine(GroupOperatorType.Or, left, ParseAnd());
            }
            return left;
        }

        private CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (IsWord("and") || IsOp("&&"))
            {
                Next();
                left = GroupOperator.Combine(GroupOperatorType.And, left, ParseNot());
            }
            return left;
        }

        private CriteriaOperator ParseNot()
        {
            if (IsWord("not") || IsOp("!")) { Next(); return new UnaryOperator(UnaryOperatorType.Not, ParseNot()); }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParseBitwise();
            while (true)
            {
                if (Peek.Kind == K.Op)
                {
                    BinaryOperatorType? type = null;
                    switch (Peek.Text)
                    {
                        case "=": case "==": type = BinaryOperatorType.Equal; break;
                        case "<>": case "!=": type = BinaryOperatorType.NotEqual; break;
                        case "<": type = BinaryOperatorType.Less; break;
                        case ">": type = BinaryOperatorType.Greater; break;
                        case "<=": type = BinaryOperatorType.LessOrEqual; break;
                        case ">=": type = BinaryOperatorType.GreaterOrEqual; break;
                    }
                    if (type == null) return left;
                    Next();
                    left = new BinaryOperator(left, ParseBitwise(), type.Value);
                    continue;
                }
                bool negate = false;
                if (IsWord("not") && (IsWordAt(1, "like") || IsWordAt(1, "in") || IsWordAt(1, "between"))) { Next(); negate = true; }
                CriteriaOperator made;
                if (IsWord("like"))
                {
                    Next();
#pragma warning disable 612
                    made = new BinaryOperator(left, ParseBitwise(), BinaryOperatorType.Like);
#pragma warning restore 612
                }
                else if (IsWord("is"))
                {
                    Next();
                    bool not = false;
                    if (IsWord("not")) { Next(); not = true; }
                    if (!IsWord("null")) throw Error("'null' expected");
                    Next();
                    made = new NullOperator(left);
                    if (not) made = new NotOperator(made);
                }
                else if (IsWord("in"))
                {
                    Next();
                    Expect("(");
                    var items = new List<CriteriaOperator>();
                    if (!IsOp(")"))
                    {
                        do { items.Add(ParseOr()); } while (TakeComma());
                    }
                    Expect(")");
                    made = new InOperator(left, items);
                }
                else if (IsWord("between"))
                {
                    Next();
                    CriteriaOperator begin, end;
                    if (IsOp("("))
                    {
                        Next(); begin = ParseOr(); Expect(","); end = ParseOr(); Expect(")");
                    }
                    else
                    {
                        begin = ParseBitwise();
                        if (!IsWord("and")) throw Error("'and' expected");
                        Next();
                        end = ParseBitwise();
                    }
                    made = new BetweenOperator(left, begin, end);
                }
                else return left;
                left = negate ? new NotOperator(made) : made;
            }
        }

        private bool TakeComma() { if (IsOp(",")) { Next(); return true; } return false; }

        private CriteriaOperator ParseBitwise()
        {
            var left = ParseAdditive();
            while (IsOp("&") || IsOp("|") || IsOp("^"))
            {
                string op = Next().Text;
                var type = op == "&" ? BinaryOperatorType.BitwiseAnd : op == "|" ? BinaryOperatorType.BitwiseOr : BinaryOperatorType.BitwiseXor;
                left = new BinaryOperator(left, ParseAdditive(), type);
            }
            return left;
        }

        private CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (IsOp("+") || IsOp("-"))
            {
                var type = Next().Text == "+" ? BinaryOperatorType.Plus : BinaryOperatorType.Minus;
                left = new BinaryOperator(left, ParseMultiplicative(), type);
            }
            return left;
        }

        private CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (IsOp("*") || IsOp("/") || IsOp("%"))
            {
                string op = Next().Text;
                var type = op == "*" ? BinaryOperatorType.Multiply : op == "/" ? BinaryOperatorType.Divide : BinaryOperatorType.Modulo;
                left = new BinaryOperator(left, ParseUnary(), type);
            }
            return left;
        }

        private CriteriaOperator ParseUnary()
        {
            if (IsOp("-"))
            {
                Next();
                var operand = ParseUnary();
                if (operand is OperandValue v && v.Value != null && EvalContext.IsNumeric(v.Value)) return new ConstantValue(EvalContext.Binary(BinaryOperatorType.Minus, 0, v.Value) is object n ? ConvertBack(n, v.Value) : null);
                return new UnaryOperator(UnaryOperatorType.Minus, operand);
            }
            if (IsOp("+")) { Next(); return new UnaryOperator(UnaryOperatorType.Plus, ParseUnary()); }
            if (IsOp("~")) { Next(); return new UnaryOperator(UnaryOperatorType.BitwiseNot, ParseUnary()); }
            return ParsePostfix(ParsePrimary());
        }

        private static object ConvertBack(object n, object like) => Convert.ChangeType(n, like.GetType(), CultureInfo.InvariantCulture);

        private CriteriaOperator ParsePostfix(CriteriaOperator operand)
        {
            while (IsOp("[") && operand is OperandProperty prop)
            {
                Next();
                CriteriaOperator condition = IsOp("]") ? null : ParseOr();
                Expect("]");
                var agg = new AggregateOperand(prop, null, Aggregate.Exists, condition);
                if (IsOp(".") && toks[pos + 1].Kind == K.Ident && IsAggregateName(toks[pos + 1].Text))
                {
                    Next();
                    ReadAggregateCall(agg);
                }
                return agg;
            }
            return operand;
        }

        private static bool IsAggregateName(string name) =>
            Enum.TryParse<Aggregate>(name, true, out var a) && a != Aggregate.Custom || CriteriaOperator.CustomAggregates.ContainsKey(name);

        private void ReadAggregateCall(AggregateOperand agg)
        {
            string name = Next().Text;
            if (Enum.TryParse<Aggregate>(name, true, out var a) && a != Aggregate.Custom) agg.AggregateType = a;
            else { agg.AggregateType = Aggregate.Custom; agg.CustomAggregateName = name; }
            Expect("(");
            if (!IsOp(")")) agg.AggregatedExpression = ParseOr();
            Expect(")");
        }

        private CriteriaOperator ParsePrimary()
        {
            var t = Peek;
            switch (t.Kind)
            {
                case K.Num: case K.Str: case K.Date: case K.Guid: case K.Bytes:
                    Next(); return new ConstantValue(t.Value);
                case K.Param:
                    Next();
                    {
                        object value = nextParam < parameters.Length ? parameters[nextParam] : null;
                        nextParam++;
                        if (value is CriteriaOperator c) return c;
                        var p = string.IsNullOrEmpty(t.Text) ? new OperandValue(value) : new OperandParameter(t.Text, value);
                        collected?.Add(p);
                        return p;
                    }
                case K.Prop:
                    Next();
                    return PropertyOrCollection((string)t.Value);
                case K.Op:
                    if (t.Text == "(")
                    {
                        Next();
                        var inner = ParseOr();
                        Expect(")");
                        return inner;
                    }
                    break;
                case K.Ident:
                    Next();
                    string word = t.Text;
                    if (string.Equals(word, "true", StringComparison.OrdinalIgnoreCase)) return new ConstantValue(true);
                    if (string.Equals(word, "false", StringComparison.OrdinalIgnoreCase)) return new ConstantValue(false);
                    if (string.Equals(word, "null", StringComparison.OrdinalIgnoreCase)) return new ConstantValue(null);
                    if (IsOp("(")) return ParseCall(word);
                    return PropertyOrCollection(word);
            }
            throw Error(t.Kind == K.End ? "unexpected end" : "unexpected '" + t.Text + "'");
        }

        private CriteriaOperator PropertyOrCollection(string path)
        {
            int dot = path.LastIndexOf('.');
            if (dot > 0 && IsOp("(") && IsAggregateName(path.Substring(dot + 1)))
            {
                var agg = new AggregateOperand(new OperandProperty(path.Substring(0, dot)), null, Aggregate.Exists, null);
                pos--;
                toks[pos] = new Tok { Kind = K.Ident, Text = path.Substring(dot + 1), Pos = toks[pos].Pos };
                ReadAggregateCall(agg);
                return agg;
            }
            return new OperandProperty(path);
        }

        private CriteriaOperator ParseCall(string name)
        {
            Expect("(");
            var args = new List<CriteriaOperator>();
            if (!IsOp(")"))
            {
                do { args.Add(ParseOr()); } while (TakeComma());
            }
            Expect(")");
            if (IsAggregateName(name) && !Enum.TryParse<FunctionOperatorType>(name, true, out _))
            {
                var agg = new AggregateOperand((OperandProperty)null, args.FirstOrDefault(), Aggregate.Exists, null);
                if (Enum.TryParse<Aggregate>(name, true, out var a) && a != Aggregate.Custom) agg.AggregateType = a;
                else { agg.AggregateType = Aggregate.Custom; agg.CustomAggregateName = name; }
                return agg;
            }
            if (string.Equals(name, "Max", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "Min", StringComparison.OrdinalIgnoreCase))
            {
                if (args.Count == 1)
                    return new AggregateOperand((OperandProperty)null, args[0], string.Equals(name, "Max", StringComparison.OrdinalIgnoreCase) ? Aggregate.Max : Aggregate.Min, null);
            }
            if (Enum.TryParse<FunctionOperatorType>(name, true, out var type) && type != FunctionOperatorType.Custom && type != FunctionOperatorType.None)
                return new FunctionOperator(type, args);
            return new FunctionOperator(FunctionOperatorType.Custom, new CriteriaOperator[] { new OperandValue(name) }.Concat(args));
        }

        private static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (true)
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length) { list.Add(new Tok { Kind = K.End, Text = "", Pos = i }); return list; }
                int start = i;
                char c = s[i];
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new CriteriaParserException("Criteria '" + s + "': unterminated string.");
                        if (s[i] == '\'')
                        {
                            if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(s[i++]);
                    }
                    object value = sb.ToString();
                    if (i < s.Length && s[i] == 'c' && sb.Length == 1) { value = sb[0]; i++; }
                    list.Add(new Tok { Kind = K.Str, Text = sb.ToString(), Value = value, Pos = start });
                }
                else if (c == '#')
                {
                    int end = s.IndexOf('#', i + 1);
                    if (end < 0) throw new CriteriaParserException("Criteria '" + s + "': unterminated date.");
                    string text = s.Substring(i + 1, end - i - 1);
                    object value;
                    if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) value = d;
                    else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) value = d;
                    else if (DateTime.TryParseExact(text, new[] { "yyyyMMdd", "yyyyMMdd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) value = d;
                    else if (TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out var ts)) value = ts;
                    else throw new CriteriaParserException("Criteria '" + s + "': bad date #" + text + "#.");
                    list.Add(new Tok { Kind = K.Date, Text = text, Value = value, Pos = start });
                    i = end + 1;
                }
                else if (c == '{' )
                {
                    int end = s.IndexOf('}', i + 1);
                    string text = end < 0 ? "" : s.Substring(i + 1, end - i - 1);
                    if (end < 0 || !Guid.TryParse(text, out var g)) throw new CriteriaParserException("Criteria '" + s + "': bad guid.");
                    list.Add(new Tok { Kind = K.Guid, Text = text, Value = g, Pos = start });
                    i = end + 1;
                }
                else if (c == '[')
                {
                    // [Name] or [Name.Path]: a property; a '[' after a property opens a condition instead.
                    var prev = list.Count > 0 ? list[list.Count - 1] : default(Tok);
                    bool afterOperand = list.Count > 0 && (prev.Kind == K.Prop || prev.Kind == K.Ident && !IsKeyword(prev.Text) || prev.Kind == K.Op && prev.Text == "]");
                    int end = s.IndexOf(']', i + 1);
                    string inner = end < 0 ? null : s.Substring(i + 1, end - i - 1);
                    if (!afterOperand && inner != null && inner.IndexOf('[') < 0 && IsPropertyText(inner))
                    {
                        list.Add(new Tok { Kind = K.Prop, Text = inner, Value = inner.Trim(), Pos = start });
                        i = end + 1;
                    }
                    else { list.Add(new Tok { Kind = K.Op, Text = "[", Pos = start }); i++; }
                }
                else if (c == '?')
                {
                    i++;
                    int b = i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
                    list.Add(new Tok { Kind = K.Param, Text = s.Substring(b, i - b), Pos = start });
                }
                else if (char.IsDigit(c) || c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]))
                {
                    if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2;
                        int b = i;
                        while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                        string hex = s.Substring(b, i - b);
                        var bytes = new byte[hex.Length / 2];
                        for (int k = 0; k < bytes.Length; k++) bytes[k] = Convert.ToByte(hex.Substring(k * 2, 2), 16);
                        list.Add(new Tok { Kind = K.Bytes, Text = "0x" + hex, Value = bytes, Pos = start });
                        continue;
                    }
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    string num = s.Substring(start, i - start);
                    object value;
                    char suffix = i < s.Length ? char.ToLowerInvariant(s[i]) : '\0';
                    if (suffix == 'm') { value = decimal.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture); i++; }
                    else if (suffix == 'f') { value = float.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture); i++; }
                    else if (suffix == 'd' && !(i + 1 < s.Length && char.IsLetter(s[i + 1]))) { value = double.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture); i++; }
                    else if (suffix == 'l') { value = long.Parse(num, CultureInfo.InvariantCulture); i++; }
                    else if (num.IndexOf('.') >= 0 || num.IndexOfAny(new[] { 'e', 'E' }) >= 0) value = double.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture);
                    else if (int.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out int iv)) value = iv;
                    else if (long.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out long lv)) value = lv;
                    else value = decimal.Parse(num, CultureInfo.InvariantCulture);
                    list.Add(new Tok { Kind = K.Num, Text = num, Value = value, Pos = start });
                }
                else if (char.IsLetter(c) || c == '_' || c == '^' || c == '@')
                {
                    // identifiers joined by dots: Kraj.Symbol, ^.Oid
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '^' || s[i] == '@'
                        || s[i] == '.' && i + 1 < s.Length && (char.IsLetter(s[i + 1]) || s[i + 1] == '_' || s[i + 1] == '^'))) i++;
                    string word = s.Substring(start, i - start);
                    list.Add(new Tok { Kind = K.Ident, Text = word, Value = word, Pos = start });
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : null;
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "==" || two == "&&" || two == "||")
                    {
                        list.Add(new Tok { Kind = K.Op, Text = two, Pos = start }); i += 2;
                    }
                    else if ("=<>!()[],.+-*/%&|^~".IndexOf(c) >= 0)
                    {
                        list.Add(new Tok { Kind = K.Op, Text = c.ToString(), Pos = start }); i++;
                    }
                    else throw new CriteriaParserException("Criteria '" + s + "': unexpected character '" + c + "'.");
                }
            }
        }

        private static bool IsKeyword(string w)
        {
            switch (w.ToLowerInvariant())
            {
                case "and": case "or": case "not": case "is": case "null": case "like": case "in": case "between": return true;
            }
            return false;
        }

        private static bool IsPropertyText(string inner)
        {
            string t = inner.Trim();
            if (t.Length == 0) return false;
            if (t.StartsWith("<", StringComparison.Ordinal)) return true;
            foreach (char ch in t) if (!(char.IsLetterOrDigit(ch) || ch == '_' || ch == '.' || ch == '^' || ch == ' ' || ch == '@' || ch == '!')) return false;
            return true;
        }
    }
}
