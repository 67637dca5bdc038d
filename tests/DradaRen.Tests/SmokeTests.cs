using DradaRen.Module;
using Xunit;

namespace DradaRen.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void TablesCreated()
        {
            var db = TestDb.Create();
            Assert.Equal(0L, System.Convert.ToInt64(db.ExecuteScalar("SELECT COUNT(*) FROM " + TaskManager.DefaultDataTableName)));
        }
    }
}
