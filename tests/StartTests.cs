/*
 * Checks how the start program dispatches a class and method name. An unknown class or a wrong
 * argument count gives exit code 1 and an error line. A valid static call prints its result with
 * code 0, and SqlManager's user table script uses MySQL column types.
 */
using RenbeZo.Helium.DB;
using RenbeZo.Helium.DB.Sql;
using Xunit;

namespace Helium.Tests
{
    public class StartTests
    {
        [Fact]
        public void UnknownClassPrintsOneErrorLineAndFails()
        {
            string output;
            Assert.Equal(1, StartRunner.Run("helium_test", out output, "NoSuchClass", "Method"));
            Assert.Equal("error: unknown class 'NoSuchClass'", output.Trim());
        }

        [Fact]
        public void WrongArgumentCountFails()
        {
            string output;
            Assert.Equal(1, StartRunner.Run("helium_test", out output, "DateTimeHelper", "FormatTime", "3725"));
            Assert.StartsWith("error: DateTimeHelper.FormatTime takes 2 argument(s), 1 given", output);
        }

        [Fact]
        public void RunsStaticHelper()
        {
            string output;
            // 3725 seconds is 1 hour, 2 minutes and 5 seconds, printed as 01:02:05.
            Assert.Equal(0, StartRunner.Run("helium_test", out output, "DateTimeHelper", "FormatTime", "3725", "true"));
            Assert.Equal("01:02:05", output.Trim());
        }

        [Fact]
        public void SqlManagerGivesMySqlDialect()
        {
            string sql = SqlManager.GetCreateTblUsers(DatabaseType.MySQL);
            Assert.Contains("User_ID INT AUTO_INCREMENT NOT NULL PRIMARY KEY", sql);
            Assert.Contains("Avatar LONGBLOB NULL", sql);
        }
    }
}
