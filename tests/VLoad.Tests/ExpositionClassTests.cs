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
        public void FillListGivesXaTheirOwnTextsAndXfOneGroupInBothLanguages()
        {
            var texts = new ResourceManager("VLoad.Properties.MaterialDesc", typeof(ExpositionClass).Assembly);
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            var xa1 = new string[2];
            try
            {
                string[] cultures = { "de-DE", "en-US" };
                for (int c = 0; c < cultures.Length; c++)
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultures[c]);
                    ExpositionClass.FillList();
                    var rows = ExpositionClass.expositionList.ToDictionary(r => r.ExpClass);

                    for (int i = 1; i <= 3; i++)
                    {
                        Assert.Equal(texts.GetString("XA" + i + "_desc"), rows["XA" + i].Influence);
                        Assert.NotEqual(rows["XF" + i].Influence, rows["XA" + i].Influence);
                    }
                    var xfGroups = rows.Values.Where(r => r.ExpClass.StartsWith("XF")).Select(r => r.group).Distinct().ToList();
                    Assert.Single(xfGroups);
                    Assert.NotEqual(xfGroups[0], rows["XA1"].group);
                    xa1[c] = rows["XA1"].Influence;
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
            // The German text is the neutral resource; the English one comes from the satellite assembly.
            Assert.Equal(texts.GetString("XA1_desc", CultureInfo.InvariantCulture), xa1[0]);
            Assert.NotEqual(xa1[0], xa1[1]);
        }
    }
}
