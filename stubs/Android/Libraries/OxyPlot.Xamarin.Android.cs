// Stand-in for OxyPlot.Xamarin.Android: the PlotView holds a real OxyPlot.Core PlotModel; nothing is
// drawn, the device console prints each series and its data instead.
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Host;
using OxyPlot.Series;

namespace OxyPlot.Xamarin.Android
{
    public class PlotView : global::Android.Views.View, IDescribed
    {
        public PlotView() { }
        public PlotView(Context context) : base(context) { }

        public PlotModel Model { get; set; }

        public string Describe()
        {
            if (Model == null) return null;
            var series = Model.Series.Select(s => (s.Title ?? s.GetType().Name) + ": " + Data(s));
            return (string.IsNullOrEmpty(Model.Title) ? "" : Model.Title + " | ") + string.Join("; ", series);
        }

        static string Data(Series.Series s)
        {
            switch (s)
            {
                case PieSeries pie: return string.Join(", ", pie.Slices.Select(x => x.Label + "=" + N(x.Value)));
                case LineSeries line: return string.Join(" ", line.Points.Select(p => "(" + N(p.X) + ", " + N(p.Y) + ")"));
                default: return "";
            }
        }

        static string N(double v) => v.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
