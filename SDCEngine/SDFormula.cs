/*
 * Turns a target formula into a tree of closures that compute it for one time step. parse runs a
 * recursive descent in which parseSum calls parseProduct, which calls parseFactor, which recurses
 * back into parseSum inside parentheses; all of them share the cursor pos, and peek skips white
 * space before each look. Names are matched against the known list while parsing, but each name's
 * closure reads the values array that value holds when the formula is evaluated.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SDCEngine {
    /// <summary>
    /// A formula that is refused: the message says why.
    /// </summary>
    public class SDFormulaException : FormatException {
        public SDFormulaException(string message) : base(message) {
        }
    }

    /// <summary>
    /// Reads target formulas: numbers (invariant culture), + - * /, parentheses, unary minus and
    /// the names of known values. The result computes the formula for one time step.
    /// </summary>
    internal class SDFormula {
        private readonly string text;
        private readonly IList<SDValue> known;
        private int pos;

        /// <summary>
        /// Null text becomes empty, so parse reports it as an empty formula rather than failing on
        /// null.
        /// </summary>
        private SDFormula(string text, IList<SDValue> known) {
            this.text = text ?? "";
            this.known = known;
        }

        /// <summary>
        /// After the whole sum is read, anything left is an error: a ')' means an unmatched
        /// parenthesis, and anything else is unexpected. For "a b", parseName stops at the space,
        /// so peek returns 'b' and the error reads "'b' not expected at position 3".
        /// </summary>
        public static Func<int, double> parse(string text, IList<SDValue> known) {
            SDFormula formula = new SDFormula(text, known);
            if (formula.peek() == '\0')
                throw new SDFormulaException("The formula is empty.");
            Func<int, double> result = formula.parseSum();
            if (formula.peek() == ')')
                throw formula.error("')' without '('");
            if (formula.peek() != '\0')
                throw formula.error("'" + formula.text[formula.pos] + "' not expected");
            return result;
        }

        #region ==== ==== Grammar ==== ====
        private Func<int, double> parseSum() {
            Func<int, double> left = parseProduct();
            // Operators of equal rank chain to the left: "8-2-1" builds (8-2)-1 = 5.
            for (char op = peek(); op == '+' || op == '-'; op = peek()) {
                pos++;
                // l copies left because the lambda must capture the operand as it is now;
                // capturing left itself would make the new closure call itself once left is
                // reassigned.
                Func<int, double> l = left, right = parseProduct();
                if (op == '+') left = t => l(t) + right(t);
                else left = t => l(t) - right(t);
            }
            return left;
        }

        private Func<int, double> parseProduct() {
            Func<int, double> left = parseFactor();
            // Products are read inside each sum term, so they bind tighter: "1+2*3" gives 1+(2*3)
            // = 7.
            for (char op = peek(); op == '*' || op == '/'; op = peek()) {
                pos++;
                Func<int, double> l = left, right = parseFactor();
                if (op == '*') left = t => l(t) * right(t);
                else left = t => l(t) / right(t);
            }
            return left;
        }

        private Func<int, double> parseFactor() {
            char c = peek();
            if (c == '-') {
                pos++;
                // Unary minus takes only the next factor, so "-a*b" is (-a)*b and "--2" is 2.
                Func<int, double> operand = parseFactor();
                return t => -operand(t);
            }
            if (c == '(') {
                pos++;
                Func<int, double> inner = parseSum();
                if (peek() != ')')
                    throw error("missing ')'");
                pos++;
                return inner;
            }
            if (char.IsDigit(c) || c == '.')
                return parseNumber();
            if (char.IsLetter(c) || c == '_')
                return parseName();
            throw error((c == '\0') ? "a value is missing at the end" : "'" + c + "' not expected");
        }

        private Func<int, double> parseNumber() {
            int start = pos;
            // Digits and dots are collected together, so "1.2.3" is taken as one literal. It fails
            // TryParse, and the error points at the literal's first character. AllowDecimalPoint
            // refuses signs and exponents, and a lone "." is no number either.
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                pos++;
            double number;
            string literal = text.Substring(start, pos - start);
            if (!double.TryParse(literal, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                throw error("'" + literal + "' is no number", start);
            return t => number;
        }

        private Func<int, double> parseName() {
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_'))
                pos++;
            string name = text.Substring(start, pos - start);
            // The first value with the name wins.
            foreach (SDValue v in known) {
                if (v.name == name)
                    return t => v.values[t];
            }
            // This error gives no position, unlike those built by error.
            throw new SDFormulaException("Unknown value '" + name + "': a formula may name the input values and the target values above it.");
        }
        #endregion

        /// <summary>
        /// The next character that is not white space, '\0' at the end.
        /// </summary>
        private char peek() {
            // Moves pos past the white space, so callers that act on the peeked character can use
            // text[pos] directly.
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
            return (pos < text.Length) ? text[pos] : '\0';
        }

        private SDFormulaException error(string what, int at = -1) {
            // The reported position is 1-based. at lets a number error point at where its literal
            // starts rather than at where reading stopped.
            return new SDFormulaException("The formula '" + text.Trim() + "' does not parse: " + what + " at position " + (((at < 0) ? pos : at) + 1) + ".");
        }
    }
}
