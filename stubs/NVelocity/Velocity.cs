// Stand-in for the NVelocity template engine, which no package registry here serves. It holds only
// what the project calls (VelocityContext.Put, VelocityEngine.Init and Evaluate) and renders the part
// of the Velocity template language that the project's templates use: $a.b, ${a.b} and $!a.b
// references (nested properties, dictionary keys and list items as $a.b[0]), #foreach ($x in $a.b)
// ... #end, #if/#elseif/#else/#end on a reference being set and not null (or false), and ## comments.
// A reference with no value is written as it stands, or as nothing when it is quiet ($!), as in Velocity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace NVelocity
{
    /// <summary>The names a template can reach, each bound to a value.</summary>
    public class VelocityContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly VelocityContext outer;

        public VelocityContext() { }

        internal VelocityContext(VelocityContext outer) { this.outer = outer; }

        public object Put(string key, object value)
        {
            object old;
            values.TryGetValue(key, out old);
            values[key] = value;
            return old;
        }

        internal bool TryGet(string key, out object value)
        {
            if (values.TryGetValue(key, out value)) return true;
            return outer != null && outer.TryGet(key, out value);
        }
    }
}

namespace NVelocity.App
{
    /// <summary>Renders template text against a context.</summary>
    public class VelocityEngine
    {
        private bool initialised;

        public void Init() { initialised = true; }

        public bool Evaluate(VelocityContext context, TextWriter writer, string logTag, string inString)
        {
            if (!initialised) throw new InvalidOperationException("VelocityEngine.Init() was not called");
            var parser = new Parser(inString);
            List<Node> nodes = parser.ParseBlock();
            // Unlike Velocity, which reports bad template syntax with its ParseErrorException,
            // this stub throws FormatException, here and at each check in the parser.
            if (parser.Stop != null) throw new FormatException(logTag + ": #" + parser.Stop + " without an opening directive");
            foreach (Node node in nodes) node.Render(context, writer);
            return true;
        }

        private abstract class Node
        {
            public abstract void Render(VelocityContext context, TextWriter writer);
        }

        private class Text : Node
        {
            public string Value;
            public override void Render(VelocityContext context, TextWriter writer) { writer.Write(Value); }
        }

        private class Reference : Node
        {
            public string Source;
            public bool Quiet;
            public string Name;
            public List<string> Path = new List<string>();

            public object Value(VelocityContext context)
            {
                object value;
                if (!context.TryGet(Name, out value)) return null;
                foreach (string step in Path)
                {
                    if (value == null) return null;
                    value = step.StartsWith("[") ? Item(value, int.Parse(step.Substring(1))) : Member(value, step);
                }
                return value;
            }

            public override void Render(VelocityContext context, TextWriter writer)
            {
                object value = Value(context);
                writer.Write(value != null ? value.ToString() : Quiet ? "" : Source);
            }

            private static object Item(object list, int index)
            {
                var items = list as IList;
                return items != null && index >= 0 && index < items.Count ? items[index] : null;
            }

            private static object Member(object target, string name)
            {
                var map = target as IDictionary;
                if (map != null) return map.Contains(name) ? map[name] : null;
                const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
                PropertyInfo property = target.GetType().GetProperty(name, flags)
                    ?? target.GetType().GetProperty(name, flags | BindingFlags.IgnoreCase);
                return property != null && property.GetIndexParameters().Length == 0 ? property.GetValue(target, null) : null;
            }
        }

        private class Foreach : Node
        {
            public string Variable;
            public Reference List;
            public List<Node> Body;

            public override void Render(VelocityContext context, TextWriter writer)
            {
                var items = List.Value(context) as IEnumerable;
                if (items == null || items is string) return;
                // The loop context binds only the item variable, so the loop counter that Velocity
                // adds inside #foreach is not set here.
                var inner = new VelocityContext(context);
                foreach (object item in items)
                {
                    inner.Put(Variable, item);
                    foreach (Node node in Body) node.Render(inner, writer);
                }
            }
        }

        private class If : Node
        {
            public List<KeyValuePair<Condition, List<Node>>> Branches = new List<KeyValuePair<Condition, List<Node>>>();
            public List<Node> Else = new List<Node>();

            public override void Render(VelocityContext context, TextWriter writer)
            {
                List<Node> chosen = Else;
                foreach (var branch in Branches)
                    if (branch.Key.Holds(context)) { chosen = branch.Value; break; }
                foreach (Node node in chosen) node.Render(context, writer);
            }
        }

        private class Condition
        {
            public bool Negated;
            public Reference Reference;

            public bool Holds(VelocityContext context)
            {
                object value = Reference.Value(context);
                bool set = value != null && !(value is bool && !(bool)value);
                return set != Negated;
            }
        }

        private class Parser
        {
            /// <summary>
            /// Only names, dotted properties and [n] indexes are matched, so a method call such as
            /// $a.b() renders the reference and then leaves "()" as text, where Velocity would call
            /// the method.
            /// </summary>
            private static readonly Regex ReferencePattern = new Regex(
                @"\G\$(?<quiet>!)?(?:\{(?<body>[A-Za-z_][\w-]*(?:\.[A-Za-z_][\w-]*|\[\d+\])*)\}|(?<body>[A-Za-z_][\w-]*(?:\.[A-Za-z_][\w-]*|\[\d+\])*))");
            /// <summary>
            /// Only these five directives are recognised, so #set, #macro, #parse and the rest stay
            /// in the output as plain text instead of running as they would in Velocity.
            /// </summary>
            private static readonly Regex DirectivePattern = new Regex(@"\G#(?:\{(?<name>foreach|if|elseif|else|end)\}|(?<name>foreach|if|elseif|else|end)\b)");
            private static readonly Regex ForeachArguments = new Regex(@"^\s*\$\{?(?<var>[A-Za-z_][\w-]*)\}?\s+in\s+(?<list>\S.*?)\s*$");

            private readonly string text;
            private int position;

            /// <summary>The closing directive (end, else or elseif) that ended the last block, or null at the end of the text.</summary>
            public string Stop;

            public Parser(string text) { this.text = text ?? ""; }

            public List<Node> ParseBlock()
            {
                var nodes = new List<Node>();
                var pending = new StringBuilder();
                while (position < text.Length)
                {
                    char c = text[position];
                    // Only ## line comments are skipped; a Velocity #* ... *# block comment is
                    // copied to the output here.
                    if (c == '#' && position + 1 < text.Length && text[position + 1] == '#')
                    {
                        int end = text.IndexOf('\n', position);
                        position = end < 0 ? text.Length : end + 1;
                        continue;
                    }
                    if (c == '#')
                    {
                        Match directive = DirectivePattern.Match(text, position);
                        if (directive.Success)
                        {
                            Flush(nodes, pending, GobbleLineStart(directive.Index));
                            position = directive.Index + directive.Length;
                            string name = directive.Groups["name"].Value;
                            if (name == "end" || name == "else" || name == "elseif")
                            {
                                Stop = name;
                                if (name != "elseif") GobbleLineEnd();
                                return nodes;
                            }
                            nodes.Add(name == "foreach" ? ParseForeach() : ParseIf());
                            continue;
                        }
                    }
                    if (c == '$')
                    {
                        Reference reference = ReadReference(position);
                        if (reference != null)
                        {
                            Flush(nodes, pending, false);
                            nodes.Add(reference);
                            position += reference.Source.Length;
                            continue;
                        }
                    }
                    pending.Append(c);
                    position++;
                }
                Flush(nodes, pending, false);
                Stop = null;
                return nodes;
            }

            private Node ParseForeach()
            {
                Match arguments = ForeachArguments.Match(ReadArguments("foreach"));
                Reference list = arguments.Success ? ReadReference(arguments.Groups["list"].Value) : null;
                if (list == null) throw new FormatException("#foreach needs ($item in $list) near position " + position);
                GobbleLineEnd();
                var node = new Foreach { Variable = arguments.Groups["var"].Value, List = list, Body = ParseBlock() };
                if (Stop != "end") throw new FormatException("#foreach is not closed by #end");
                return node;
            }

            private Node ParseIf()
            {
                var node = new If();
                Condition condition = ReadCondition("if");
                while (true)
                {
                    GobbleLineEnd();
                    node.Branches.Add(new KeyValuePair<Condition, List<Node>>(condition, ParseBlock()));
                    if (Stop == "elseif") { condition = ReadCondition("elseif"); continue; }
                    if (Stop == "else")
                    {
                        node.Else = ParseBlock();
                        if (Stop != "end") throw new FormatException("#else is not closed by #end");
                    }
                    else if (Stop != "end") throw new FormatException("#if is not closed by #end");
                    return node;
                }
            }

            /// <summary>
            /// A condition is a single reference with an optional leading !, so the comparisons and
            /// &amp;&amp; or || operators that Velocity accepts in #if throw FormatException here.
            /// </summary>
            private Condition ReadCondition(string directive)
            {
                string argument = ReadArguments(directive).Trim();
                bool negated = argument.StartsWith("!");
                Reference reference = ReadReference(negated ? argument.Substring(1).Trim() : argument);
                if (reference == null) throw new FormatException("#" + directive + " needs a reference near position " + position);
                return new Condition { Negated = negated, Reference = reference };
            }

            private string ReadArguments(string directive)
            {
                while (position < text.Length && (text[position] == ' ' || text[position] == '\t')) position++;
                int close = position < text.Length && text[position] == '(' ? text.IndexOf(')', position) : -1;
                if (close < 0) throw new FormatException("#" + directive + " needs (arguments) near position " + position);
                string arguments = text.Substring(position + 1, close - position - 1);
                position = close + 1;
                return arguments;
            }

            private Reference ReadReference(int at)
            {
                Match match = ReferencePattern.Match(text, at);
                if (!match.Success) return null;
                var reference = new Reference { Source = match.Value, Quiet = match.Groups["quiet"].Success };
                foreach (Match step in Regex.Matches(match.Groups["body"].Value, @"[A-Za-z_][\w-]*|\[\d+"))
                {
                    if (reference.Name == null) reference.Name = step.Value;
                    else reference.Path.Add(step.Value);
                }
                return reference;
            }

            private static Reference ReadReference(string source)
            {
                Reference reference = new Parser(source).ReadReference(0);
                return reference != null && reference.Source.Length == source.Length ? reference : null;
            }

            /// <summary>A directive alone on its line takes the line's leading blanks with it.</summary>
            private bool GobbleLineStart(int directiveStart)
            {
                int i = directiveStart - 1;
                while (i >= 0 && (text[i] == ' ' || text[i] == '\t')) i--;
                return i < 0 || text[i] == '\n';
            }

            /// <summary>... and the blanks and line break after it.</summary>
            private void GobbleLineEnd()
            {
                int i = position;
                while (i < text.Length && (text[i] == ' ' || text[i] == '\t' || text[i] == '\r')) i++;
                if (i < text.Length && text[i] == '\n') position = i + 1;
            }

            private static void Flush(List<Node> nodes, StringBuilder pending, bool trimLineBlanks)
            {
                string value = pending.ToString();
                if (trimLineBlanks) value = value.TrimEnd(' ', '\t');
                if (value.Length > 0) nodes.Add(new Text { Value = value });
                pending.Clear();
            }
        }
    }
}
