using System;
using System.IO;
using System.Linq;
using DBEdit;
using Xunit;

namespace VLoad.Tests
{
    public class ProfileDbTests
    {
        [Fact]
        public void LoadFillsTheGivenDbFromTheShippedFile()
        {
            var db = new ProfileDb();

            Assert.True(common.BaseConfigFile.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profileDb.vdb"), db));

            Assert.Equal(2, db.typeDesc.Count);
            Assert.NotNull(db.typeDesc[0].image);
            Assert.Equal(db.entryList.Count, db.entryList.Select(e => e.profileName).Distinct().Count());
            DbEntry first = db.entryList.First(e => e.profileType == 0);
            Assert.Equal(300, first.h);
            Assert.Equal(first._F_Rdm, first.F_Rdm);
            Assert.NotEmpty(first._profileForm.pointList);
            Assert.Contains(db.entryList, e => e._profileForm.pointList.Count == 0);
        }

        [Fact]
        public void LoadOfAMissingFileFailsAndKeepsTheDb()
        {
            var db = new ProfileDb();
            db.typeDesc.Add(new ProfileType { desc = "kept" });

            Assert.False(common.BaseConfigFile.Load(Path.Combine(Path.GetTempPath(), "no-such-profileDb.vdb"), db));
            Assert.Equal("kept", db.typeDesc.Single().desc);
        }
    }
}
