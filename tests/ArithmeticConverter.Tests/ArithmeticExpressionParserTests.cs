/*
 * Checks that a parsed formula, evaluated against a list of numbers, follows operator precedence,
 * brackets, unary minus and functions, binds variables by position, and rejects unknown characters
 * and variables with no argument.
 */
using System;
using System.Collections.Generic;

namespace ArithmeticConverter.Tests
{
    public class ArithmeticExpressionParserTests
    {
        /// <summary>
        /// The arguments become the list that Evaluate reads variables from.
        /// </summary>
        private static double Eval(string formula, params double[] args)
        {
            return new ArithmeticExpressionParser().Parse(formula).Evaluate(new List<double>(args));
        }

        /// <summary>
        /// "8-2-1" gives 5 and "8/4/2" gives 1 only under left association; grouping from the right
        /// would give 7 and 4.
        /// </summary>
        [Theory]
        [InlineData("1+2*3", 7)]
        [InlineData("(1+2)*3", 9)]
        [InlineData("8-2-1", 5)]
        [InlineData("8/4/2", 1)]
        [InlineData("-3+5", 2)]
        [InlineData("2*-(1+1)", -4)]
        [InlineData("abs(0-4)+cos(0)", 5)]
        [InlineData("-(2-3)*2+1", 3)]
        public void ParsesWithPrecedenceBracketsAndFunctions(string formula, double expected)
        {
            Assert.Equal(expected, Eval(formula), 6);
        }

        [Fact]
        public void VariablesAreReadByLetter()
        {
            // With a=1, y=2, c=3, t=4 the sum is 1+20+300+4000 = 4321, so each letter reads its
            // own slot.
            Assert.Equal(1 + 20 + 300 + 4000, Eval("a+y*10+c*100+t*1000", 1, 2, 3, 4), 6);
            Assert.Equal(Eval("x-b", 7, 2), Eval("a-y", 7, 2));
        }

        [Fact]
        public void RejectsTextNoTokenAccepts()
        {
            Assert.Throws<ArgumentException>(() => new ArithmeticExpressionParser().Parse("1+#"));
            // "c" needs a third argument but only one is given.
            Assert.Throws<ArgumentException>(() => Eval("c", 1));
        }
    }
}
