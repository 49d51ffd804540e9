/*
 * Builds chart JSON from labels, series values and captions, and adds a list sort that toggles
 * direction against the order last shown.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace CALVITOR.CP.Controls.Helpers
{
    public static class ChartHelper
    {
        public static string GenerateJsonForChart(
            List<List<string>> valuesList,
            List<string> labelsList,
            List<string> legendas,
            string title,
            string type,
            string subtitle)

        {

            // Keys in the JSON are exactly these member names, such as legendas and valores.
            dynamic json = new ExpandoObject();
            json.type = type;
            json.title = title;
            json.subtitle = subtitle;
            json.labels = labelsList;
            json.legendas = legendas;
            json.valores = valuesList;

            return JsonConvert.SerializeObject(json);
        }


        public static List<T> SortBy<T>(this List<T> thisList, System.Func<T, object> field, List<T> comparsionList, out bool asc)
        {
            thisList = thisList.OrderBy(field).ToList();
            // Example: comparsionList [1,2,3] and thisList [3,1,2], which sorts to [1,2,3], match,
            // so [3,2,1] returns with asc false; otherwise the ascending list returns.
            if (thisList.SequenceEqual(comparsionList))
            {
                asc = false;
                return thisList.OrderByDescending(field).ToList();

            }
            else
            {
                asc = true;
                return thisList;

            }
        }
    }
}
