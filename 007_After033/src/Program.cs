/*
 * Runs a series of LINQ operators over small in-memory collections, pausing at a debugger break
 * after each section so the results can be inspected. The lazy operators such as Where, Select,
 * OrderBy, Distinct, GroupBy and Join only run when their results are enumerated.
 */
namespace After033
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  class Program
  {
    static void Main(string[] args)
    {
      var items = Enumerable.Range(1, 50);

      // projections using Select

      var selectedItems1 = items
        .Where(x => x % 2 == 0)
        .Select(x => x.ToString());

      // Query syntax turns into the same Where/Select calls as selectedItems1, so both yield "2",
      // "4" … "50".
      var selectedItems2 = from d in items
                           where d % 2 == 0
                           select d.ToString();

      System.Diagnostics.Debugger.Break();

      // Every value gets an anonymous object. For example, 3 becomes IsEven false, IsOdd true,
      // Value 3.
      var selectedItems3 = items
        .Select(d => new { IsEven = d % 2 == 0, IsOdd = d % 2 != 0, Value = d });

      // order by using OrderBy/OrderByDescending

      var items1 = new[] { "A", "C", "B", "E", "Q" };

      System.Diagnostics.Debugger.Break();

      var orderedItems1 = items1.OrderBy(d => d);
      var orderedItems2 = items1.OrderByDescending(x => x);

      System.Diagnostics.Debugger.Break();

      // using Distinct / First / FirstOrDefault / Last / Take / Skip

      var items2 = new[] { "A", "B", "A", "C", "A", "D" };

      // Keeps the first occurrence of each value, in order: A, B, C, D.
      var distinctItems1 = items2.Distinct();

      var first = items2.First();
      var firstOrDefault = items2.FirstOrDefault();
      var last = items2.Last();
      // Skips indexes 0 and 1, then takes indexes 2 and 3, giving "A", "C".
      var skipAndTake = items2.Skip(2).Take(2);

      System.Diagnostics.Debugger.Break();

      // other extensions

      var items3 = Enumerable.Range(1, 50);

      var any = items3.Any(x => x % 2 == 0);
      // There are 25 even numbers in 1..50, and Average returns the double 25.5.
      var count = items3.Count(x => x % 2 == 0);

      var sum = items3.Sum();
      var max = items3.Max();
      var min = items3.Min();
      var average = items3.Average();


      System.Diagnostics.Debugger.Break();

      // Grouping

      var items4 = new Dictionary<string, string>()
      {
        {"1", "B"},
        {"2", "A"},
        {"3", "B"},
        {"4", "A"},
      };

      // Groups appear in first-seen order: "B" holds keys 1 and 3, and "A" holds keys 2 and 4.
      var result2 = items4
        .GroupBy(d1 => d1.Value)
        .Select(g => new { g.Key, g });

      System.Diagnostics.Debugger.Break();

      // Joining

      var items5 = new Dictionary<string, string>()
      {
        {"1", "B"},
        {"2", "A"},
        {"3", "B"},
        {"4", "A"},
      };

      var items6 = new Dictionary<string, string>()
      {
        {"5", "B"},
        {"6", "A"},
        {"7", "B"},
        {"8", "A"},
      };

      // Inner join on Value. Each of the two "B" entries matches two "B" entries, and the same
      // holds for "A", giving eight rows such as Key1 "1", Key2 "5", Value "B".
      var result4 =
        items5.Join(items6,
                    d1 => d1.Value,
                    d2 => d2.Value,
                    (d1, d2) => new { Key1 = d1.Key, Key2 = d2.Key, d1.Value });

      System.Diagnostics.Debugger.Break();
    }
  }

}
