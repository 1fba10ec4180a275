/*
 * Checks that ExpositionClass.FillList, under the German UI culture, gives each XA class its own
 * description from the MaterialDesc resources, different from the XF class with the same number,
 * and puts all XF classes into one group distinct from XA1's.
 */
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using Xunit;

namespace VLoad.Tests
{
    public class ExpositionClassTests
    {
        [Fact]
        public void FillListGivesXaTheirOwnTextsAndXfOneGroup()
        {
            var texts = new ResourceManager("VLoad.Properties.MaterialDesc", typeof(ExpositionClass).Assembly);
            // The thread's UI culture is saved and put back in finally, so later tests on the same
            // thread keep their culture even when an assertion throws.
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                ExpositionClass.FillList();
                // ToDictionary throws if FillList yields the same class name twice, so duplicates
                // are caught as well.
                var rows = ExpositionClass.expositionList.ToDictionary(r => r.ExpClass);

                for (int i = 1; i <= 3; i++)
                {
                    Assert.Equal(texts.GetString("XA" + i + "_desc"), rows["XA" + i].Influence);
                    Assert.NotEqual(rows["XF" + i].Influence, rows["XA" + i].Influence);
                }
                var xfGroups = rows.Values.Where(r => r.ExpClass.StartsWith("XF")).Select(r => r.group).Distinct().ToList();
                Assert.Single(xfGroups);
                Assert.NotEqual(xfGroups[0], rows["XA1"].group);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
