/*
 * Evaluates an arithmetic expression string to a double in three steps that must run in order on
 * one instance. Parse fills the infix token list, Infix2Postfix rewrites it into postfix, and
 * EvaluatePostfix reduces that to Result. Both token lists are fields shared between the steps,
 * and each step clears only its own output list, so running a later step without the earlier ones
 * reuses stale tokens. Malformed input surfaces as an exception from whichever step first meets
 * it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace QUALATRA.Core.MATH
{
    /// <summary>
    /// Evaluates an arithmetic expression the way ParserFunctions.MATH drives it: Parse splits the
    /// text into tokens, Infix2Postfix orders them (Shunting-yard), EvaluatePostfix computes Result.
    /// Numbers use the decimal comma ("2,5"); operators + - * / ^ and parentheses, unary minus.
    /// </summary>
    public class Function
    {
        private List<string> infix = new List<string>();
        private List<string> postfix = new List<string>();
        public double Result = 0;

        public void Parse(string expression)
        {
            infix.Clear();
            string number = "";
            foreach (char ch in expression)
            {
                // Digits and commas accumulate into one number token, and any other character
                // closes it, so "12,5+3" yields 12,5 then + then 3.
                if (char.IsDigit(ch) || ch == ',')
                {
                    number += ch;
                    continue;
                }
                if (number.Length > 0) { infix.Add(number); number = ""; }
                if (char.IsWhiteSpace(ch))
                    continue;
                if ("+-*/^()".IndexOf(ch) < 0)
                    throw new FormatException("Unexpected character '" + ch + "' in expression");
                string op = ch.ToString();
                // A minus at the start, after an operator or after "(" negates what follows.
                if (op == "-" && (infix.Count == 0 || IsOperator(infix[infix.Count - 1]) || infix[infix.Count - 1] == "("))
                    op = "~";
                infix.Add(op);
            }
            if (number.Length > 0) infix.Add(number);
        }

        public void Infix2Postfix()
        {
            postfix.Clear();
            Stack<string> ops = new Stack<string>();
            foreach (string t in infix)
            {
                if (t == "(")
                    ops.Push(t);
                else if (t == ")")
                {
                    while (ops.Count > 0 && ops.Peek() != "(")
                        postfix.Add(ops.Pop());
                    if (ops.Count == 0)
                        throw new FormatException("Unbalanced parentheses");
                    ops.Pop();
                }
                else if (IsOperator(t))
                {
                    // ^ and unary minus bind to the right, the others to the left.
                    bool right = t == "^" || t == "~";
                    // Pop while the stacked operator binds tighter, or binds equally and the
                    // incoming one is left-associative. So "2^3^2" keeps both ^ stacked and gives
                    // 2^(3^2) = 512, and "-2^2" becomes postfix 2 2 ^ ~, which is -4.
                    while (ops.Count > 0 && IsOperator(ops.Peek()) &&
                        (Precedence(ops.Peek()) > Precedence(t) || (!right && Precedence(ops.Peek()) == Precedence(t))))
                        postfix.Add(ops.Pop());
                    ops.Push(t);
                }
                else
                    postfix.Add(t);
            }
            while (ops.Count > 0)
            {
                if (ops.Peek() == "(")
                    throw new FormatException("Unbalanced parentheses");
                postfix.Add(ops.Pop());
            }
        }

        public void EvaluatePostfix()
        {
            Stack<double> values = new Stack<double>();
            foreach (string t in postfix)
            {
                if (t == "~")
                    values.Push(-values.Pop());
                else if (IsOperator(t))
                {
                    // b is popped first because it is the right operand, so postfix 5 2 - gives 3.
                    // An operator lacking two operands, as in "2+", makes Pop throw
                    // InvalidOperationException.
                    double b = values.Pop();
                    double a = values.Pop();
                    switch (t)
                    {
                        case "+": values.Push(a + b); break;
                        case "-": values.Push(a - b); break;
                        case "*": values.Push(a * b); break;
                        case "/":
                            // Checked explicitly, since double division by zero would otherwise
                            // yield Infinity or NaN instead of failing.
                            if (b == 0) throw new DivideByZeroException();
                            values.Push(a / b); break;
                        case "^": values.Push(Math.Pow(a, b)); break;
                    }
                }
                else
                    values.Push(double.Parse(t.Replace(',', '.'), CultureInfo.InvariantCulture));
            }
            // Exactly one value must remain: an empty expression leaves none, and "2 3" leaves
            // two.
            if (values.Count != 1)
                throw new FormatException("Malformed expression");
            Result = values.Pop();
        }

        private static bool IsOperator(string t)
        {
            return t.Length == 1 && "+-*/^~".IndexOf(t[0]) >= 0;
        }

        private static int Precedence(string op)
        {
            switch (op)
            {
                case "+": case "-": return 1;
                case "*": case "/": return 2;
                case "~": return 3;
                default: return 4; // ^
            }
        }
    }
}
