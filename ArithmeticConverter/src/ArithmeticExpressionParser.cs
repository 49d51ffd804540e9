/*
 * Builds a tree of IArithmeticOperator nodes from expression text by precedence climbing over a
 * set of tokens. Each recursion level has a precedence floor. At each position it offers the text
 * to every token above that floor, highest precedence first, and the first token that accepts
 * consumes text, may recurse for its operand and replaces the operator built so far. Finished
 * trees are stored in a static cache keyed by the expression text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ArithmeticConverter.Operator;
using ArithmeticConverter.Token;

namespace ArithmeticConverter
{
    public class ArithmeticExpressionParser
    {
        /// <summary>
        /// Sorted by the tokens' reversed CompareTo into descending precedence: functions 7,
        /// constants 6, bracket 4, * and / 2, + and - 1.
        /// </summary>
        private static readonly List<IArithmeticToken> Tokens;
        /// <summary>
        /// Shared by every parser instance. Cached trees can be reused across evaluations because
        /// their nodes hold only readonly fields and receive the arguments on each call. A parse
        /// that throws is never added.
        /// </summary>
        private static readonly Dictionary<string, IArithmeticOperator> Cache = new Dictionary<string, IArithmeticOperator>();

        /// <summary>
        /// Scans every loaded assembly for concrete token classes (skipping types that can't load,
        /// such as the WPF converter where WPF is absent). Each one needs a public
        /// parameterless constructor, or the type initializer fails. A new token joins the parser
        /// just by being defined.
        /// </summary>
        static ArithmeticExpressionParser()
        {
            var tokenTypes = AppDomain.CurrentDomain.GetAssemblies().ToList().SelectMany(s => { try { return s.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } }).Where(t => typeof(IArithmeticToken).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract);
            Tokens = tokenTypes.Select(t => (IArithmeticToken) t.GetConstructor(new System.Type[] { }).Invoke(new object[] { })).ToList();
            Tokens.Sort();
        }

        /// <summary>
        /// An empty string never enters the loop, so null is returned and cached.
        /// </summary>
        public IArithmeticOperator Parse(string parseExpression)
        {
            if (Cache.ContainsKey(parseExpression))
            {
                return Cache[parseExpression];
            }

            var position = 0;
            // A floor of -1 admits every token and turns an unmatched character into an error
            // rather than a quiet stop.
            var arithmeticOperator = Parse(parseExpression, ref position, -1);
            Cache.Add(parseExpression, arithmeticOperator);

            return arithmeticOperator;
        }

        public IArithmeticOperator Parse(string parseExpression, ref int position, int lowestPrecendence)
        {
            var needsClosed = false;
            return Parse(parseExpression, ref position, lowestPrecendence, ref needsClosed);
        }

        /// <summary>
        /// The floor is -1 at the top level, 0 inside brackets, 1 or 2 for the right operand of + -
        /// or * /, and 3 for a function argument. A level ends when nothing above its floor
        /// matches, and this gives left grouping: in 1-2-3 the right operand of the first '-' stops
        /// at the second '-', so the result is (1-2)-3.
        /// </summary>
        public IArithmeticOperator Parse(string parseExpression, ref int position, int precedence, ref bool needsClosed)
        {
            IArithmeticOperator arithmeticOperator = null;

            while (position < parseExpression.Length)
            {
                SkipWhiteSpace(parseExpression, ref position);

                // A closing bracket ends an inner operand and is left for the bracket level (0).
                if (precedence > 0 && position < parseExpression.Length && parseExpression[position] == ')')
                {
                    return arithmeticOperator;
                }

                var found = false;

                foreach (var token in Tokens.Where(t => t.Precedence() > precedence))
                {
                    if (token.Apply(this, parseExpression, ref arithmeticOperator, ref position, ref needsClosed))
                    {
                        found = true;
                        break;
                    }
                }

                // A bracket token has just consumed ')', so this level returns its operand to the
                // bracket that opened it.
                if (needsClosed)
                {
                    return arithmeticOperator;
                }

                if (found)
                {
                    continue;
                }

                // Only the top level rejects leftover text; inner levels return so that an
                // enclosing level can try the character.
                if (precedence == -1)
                {
                    throw new System.ArgumentException($"Failed to parse expression {parseExpression}");
                }

                return arithmeticOperator;
            }
            return arithmeticOperator;
        }

        private static void SkipWhiteSpace(string expression, ref int position)
        {
            while (position < expression.Length && char.IsWhiteSpace(expression[position]))
                position++;
        }
    }
}
