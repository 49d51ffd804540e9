/*
 * Evaluates expression strings with the JScript .NET engine. The static constructor compiles an
 * embedded JScript class into an in-memory assembly and creates one shared instance of it. Every
 * EvalTo call then reaches that instance's Eval method through reflection. The typed helpers parse
 * the text that ToString gives for the result, so that text must fit the target type. The embedded
 * class also defines uppercase math helpers such as CEIL, FRAC and SIGN, each of which runs eval
 * on its own argument before applying a Math function.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.JScript;

namespace CALVITOR.Base.Helpers
{
    public static class Evaluator
    {
        static Evaluator()
        {
            // Runs once, before the first use of the class; if compiling or loading the script
            // fails, every later use of Evaluator throws TypeInitializationException.
            var codeCompiler = new JScriptCodeProvider().CreateCompiler();
            var compilerParameters = new CompilerParameters { GenerateInMemory = true };
            // The name passed to GetType must match the package and class names declared in
            // jscriptSource, or evaluatorType is null.
            evaluatorType = codeCompiler.CompileAssemblyFromSource(compilerParameters, jscriptSource).CompiledAssembly.GetType("Evaluator.Evaluator");
            evaluator = Activator.CreateInstance(evaluatorType);
        }

        /// <summary>
        /// These null initializers run before the static constructor body, so they do not overwrite
        /// the values it assigns.
        /// </summary>
        private static object evaluator = null;
        private static Type evaluatorType = null;

        /// <summary>
        /// In this source, TRUNC floors positive values and ceils the rest, so -2.7 gives -2. FRAC
        /// finds the '.' in the number's text, where ~idx is zero only when indexOf returned -1:
        /// 123456.654321 gives '.654321', then '0.654321', then 0.654321, and a number with no dot
        /// gives 0. SIGN subtracts two booleans, giving 1, -1 or 0. LOG10 divides the natural log
        /// by LN10.
        /// </summary>
        private static readonly string jscriptSource = @"package Evaluator
            {
                class Evaluator
                {
                    function Eval(expr)
                    { 
                        return eval(expr); 
                    }

                    //CEIL - Math.ceil(1.4) => 2
                    function CEIL(x)
                    {
                        //integer closest to x and not less than x
                        return Math.ceil(eval(x));    
                    } 

                    //FLOOR - Math.floor(1.6) => 1
                    function FLOOR(x)
                    {
                        //integer closest to x, not greater than x
                        return Math.floor(eval(x));   
                    } 
        
                    //TRUNC - Math.trunc(13.37) => 13
                    function TRUNC(x)
                    {
                        var evalX = eval(x);
                        return evalX  > 0
                                ? Math.floor(evalX)
                                : Math.ceil(evalX);
                    }  
        
                    //FRAC - FRAC(123456.654321) => 0.654321
                    function FRAC(x)
                    {
                        var str = '' + eval(x), idx = str.indexOf('.');
                        return ~idx? +('0' + str.substr(idx)) : 0;
                    } 
        
                    //SQRT - Math.sqrt(9) => 3
                    function SQRT(x)
                    {
                        return Math.sqrt(eval(x));
                    } 
        
                    //SIGN - SIGN(3) => 1 || SIGN(-3) => -1 || SIGN(0) => 0 || SIGN(-0) => 0
                    function SIGN(x)
                    {
                        var evalX = eval(x);
                        return (evalX > 0) - (evalX < 0);
                    }
        
                    //LN - LN(2) ~=> 0.693147 => 0.6931471805599453
                    function LN(x)
                    {
                        return Math.log(eval(x));
                    }
        
                    //LOG10 - LOG10(2) ~=> 0.30103 => 0.30102999566398114
                    function LOG10(x)
                    {
                        return Math.log(eval(x)) / Math.LN10;
                    }
        
                    //EXP - Math.exp(1) => 2.718281828459045
                    function EXP(x)
                    {
                        //exponent of a (Math.E to the power a)
                        return Math.exp(eval(x));
                    }

                    //ABS - Math.abs(-7.25) => 7.25
                    function ABS(x)
                    {
                        //the absolute value of a
                        return Math.abs(eval(x));
                    }

                    //////////////////////////////////////////////////////////////////////////////////////////
                    //SIN(rad)  - Math.sin(90) => 0.89399666    || Math.sin(30) => -0.98803162  || Math.sin(80) => -0.99388865
                    function SIN(x)
                    {
                        return Math.sin(eval(x));
                    }
                    //COS(rad)  - Math.cos(90) => -0.44807362   || Math.cos(30) => 0.15425145   || Math.cos(80) => -0.11038724
                    function COS(x)
                    {
                        return Math.cos(eval(x));
                    }
                    //TAN(rad)  - Math.tan(90) => -1.99520041   || Math.tan(30) => -6.4053312   || Math.tan(80) => 9.00365495
                    function TAN(x)
                    {
                        return Math.tan(eval(x));
                    }

                    //////////////////////////////////////////////////////////////////////////////////////////
                    //ARCSIN(rad) - Math.asin(0.5) => 0.52359878  || Math.asin(1) =>  1.57079633  || Math.asin(0.1) => 0.10016742
                    function ARCSIN(x)
                    {
                        return Math.asin(eval(x));
                    }
                    //ARCCOS(rad) - Math.acos(0.5) => 1.04719755  || Math.acos(1) =>  0           || Math.acos(0.1) => 1.47062891
                    function ARCCOS(x)
                    {
                        return Math.acos(eval(x));
                    }
                    //ARCTAN(rad) - Math.atan(0.5) => 0.46364761  || Math.atan(1) =>  0.78539816  || Math.atan(0.1) => 0.09966865
                    function ARCTAN(x)
                    {
                        return Math.atan(eval(x));
                    }
                }
            }";

        public static bool EvalToBool(string statement)
        {
            // bool.Parse accepts True or False in any letter case, so a boolean result converts;
            // any other text, such as a number, throws FormatException.
            return bool.Parse(EvalToString(statement));
        }
        public static int EvalToInteger(string statement)
        {
            // JScript numbers arrive as doubles: "2+2" gives the text "4", which parses, but "7/2"
            // gives "3.5", which throws FormatException.
            return Int32.Parse(EvalToString(statement));
        }
        public static double EvalToDouble(string statement)
        {
            // ToString and Parse both use the current culture, so the decimal separator written is
            // the one expected when parsing.
            return double.Parse(EvalToString(statement));
        }
        public static float EvalToFloat(string statement)
        {
            return float.Parse(EvalToString(statement));
        }
        public static string EvalToString(string statement)
        {
            // Every typed helper goes through this method, so all of them share the same shared
            // instance and the same conversion to text.
            return EvalToObject(statement).ToString();
        }
        public static object EvalToObject(string statement)
        {
            // Calls Eval by name on the single instance; an exception thrown inside the script
            // reaches the caller wrapped in TargetInvocationException.
            return evaluatorType.InvokeMember(
              "Eval",
              BindingFlags.InvokeMethod,
              null,
              evaluator,
              new object[] { statement }
            );
        }
    }
}
