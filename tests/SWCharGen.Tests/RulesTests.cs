/*
 * Filter turns a filter string into a rule that is compiled against the test Item type, and
 * returns the names of the sample items it keeps, in list order. The tests cover comparisons,
 * And/Or precedence and parentheses, collection quantifiers, arithmetic before a comparison,
 * malformed text, and members the type lacks.
 */
using System.Collections.Generic;
using System.Linq;
using SWCharGen.Rules.Parsing;
using Xunit;

namespace SWCharGen.Tests
{
    public class RulesTests
    {
        public class Quality { public string Key { get; set; } public int Count { get; set; } }

        public class Item
        {
            public string Name { get; set; }
            public int Price { get; set; }
            public bool Restricted { get; set; }
            public List<string> Categories { get; set; } = new List<string>();
            public List<Quality> Qualities { get; set; } = new List<Quality>();
        }

        /// <summary>
        /// Prices are 700, 300 and 250. Only Heavy Blaster is restricted and in Pistol, Light
        /// Blaster has no qualities, and only Vibroknife has PIERCE.
        /// </summary>
        static readonly List<Item> Items = new List<Item>
        {
            new Item { Name = "Heavy Blaster", Price = 700, Restricted = true, Categories = { "Blaster", "Pistol" },
                       Qualities = { new Quality { Key = "STUN", Count = 1 } } },
            new Item { Name = "Light Blaster", Price = 300, Categories = { "Blaster" } },
            new Item { Name = "Vibroknife", Price = 250, Categories = { "Melee" },
                       Qualities = { new Quality { Key = "PIERCE", Count = 2 }, new Quality { Key = "VICIOUS", Count = 1 } } },
        };

        // The way frmPrintReport.GetFilteredItems applies a report's filter.
        static List<string> Filter(string filter)
        {
            // The parse is checked for validity before ParseToRule, and CompileRule must run
            // before TestList can test any item.
            var parse = new Parse(new ParsedExpression(filter));
            Assert.True(parse.ExpressionIsValid);
            var rule = parse.ParseToRule();
            rule.CompileRule(typeof(Item));
            return rule.TestList(Items).Select(i => i.Name).ToList();
        }

        [Fact]
        public void EqualityRuleComparesMembersWithConstants()
        {
            // GreaterThan is strict, so Light Blaster at exactly 300 fails. In the third filter,
            // Heavy Blaster passes through its Pistol category and Vibroknife through 250 < 300.
            Assert.Equal(new[] { "Heavy Blaster" }, Filter("Price GreaterThan 300"));
            Assert.Equal(new[] { "Heavy Blaster", "Light Blaster" }, Filter("Name EndsWith \"Blaster\""));
            Assert.Equal(new[] { "Heavy Blaster", "Vibroknife" }, Filter("Categories Contains Pistol Or Price LessThan 300"));
        }

        [Fact]
        public void BitWiseRuleJoinsRulesWithAndBindingTighterThanOr()
        {
            // This reads as Restricted Or (Price < 500 And StartsWith "Vibro"). Light Blaster
            // passes the price at 300 but fails the name, so it is left out. In the second filter
            // all three items pass the Or, and only Heavy Blaster has 700 >= 700.
            Assert.Equal(new[] { "Heavy Blaster", "Vibroknife" },
                Filter("Restricted Equal true Or Price LessThan 500 And Name StartsWith \"Vibro\""));
            Assert.Equal(new[] { "Heavy Blaster" },
                Filter("(Restricted Equal true Or Price LessThan 500) And Price GreaterThanOrEqual 700"));
        }

        [Fact]
        public void EnumerableRuleTestsTheElementsOfACollection()
        {
            // Light Blaster has no qualities at all and still passes TrueForAll. Heavy Blaster,
            // whose only count is 1, is excluded by its price of 700.
            Assert.Equal(new[] { "Vibroknife" }, Filter("Qualities Any Key Equal \"PIERCE\""));
            Assert.Equal(new[] { "Light Blaster", "Vibroknife" }, Filter("Qualities TrueForAll Count LessThan 3 And Price LessThan 500"));
        }

        [Fact]
        public void MDASRuleComputesAValueToCompare()
        {
            // The steps run in order: 700*2-100 = 1300 and 300*2-100 = 500 are above 450, while
            // 250*2-100 = 400 is not.
            Assert.Equal(new[] { "Heavy Blaster", "Light Blaster" }, Filter("Price Multiply 2 Subtract 100 GreaterThan 450"));
        }

        [Fact]
        public void InvalidExpressionsAreRejected()
        {
            // The three cases are empty parentheses as a value, an unclosed parenthesis, and a
            // closing one with no opening.
            Assert.False(new Parse(new ParsedExpression("Name Equal ()")).ExpressionIsValid);
            Assert.False(new Parse(new ParsedExpression("(Price GreaterThan 3")).ExpressionIsValid);
            Assert.False(new Parse(new ParsedExpression("Price GreaterThan 3)")).ExpressionIsValid);
        }

        [Fact]
        public void ComparisonNamingNoPropertyOfTheTypeIsRejected()
        {
            // The report editor's check: the filter must also compile against the item type.
            var rule = new Parse(new ParsedExpression("Cost GreaterThan 1000")).ParseToRule();
            // Parsing accepts this filter; only CompileRule against Item finds no member named
            // Cost, and it throws FormatException.
            Assert.Throws<System.FormatException>(() => rule.CompileRule(typeof(Item)));
        }
    }
}
