/*
 * Tests Role persistence in SQLite by writing two roles and reading them through a new context,
 * and tests Role validation by comparing the messages for two invalid titles.
 */
#:package xunit.v3@3.2.2
#:package Microsoft.EntityFrameworkCore.Sqlite@10.0.15
#:project ../src/DAL.csproj
#:property PublishAot=false
using System.ComponentModel.DataAnnotations;
using DAL.Context;
using DAL.Models;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace DAL.Tests
{
    public class RoleTests
    {
        [Fact]
        public void RolesAreStoredWithDatabaseKeys()
        {
            var options = new DbContextOptionsBuilder<DataContext>().UseSqlite("Data Source=tests.db").Options;
            using (var db = new DataContext(options))
            {
                // Deleting the file first makes each run start empty, so the keys asserted below
                // are 1 and 2 and do not continue from earlier runs.
                db.Database.EnsureDeleted();
                db.Database.EnsureCreated();
                db.Roles.AddRange(new Role { TitleFa = "مدیر", TitleEn = "Admin" }, new Role { TitleFa = "کاربر", TitleEn = "User" });
                db.SaveChanges();
            }
            // A second context has no tracked entities, so the roles are read back from the
            // database itself.
            using (var db = new DataContext(options))
                Assert.Equal(["1 Admin", "2 User"], db.Roles.Select(r => r.Id + " " + r.TitleEn));
        }

        [Fact]
        public void InvalidTitlesGiveTheirMessages()
        {
            // An empty Persian title and a 101-character English title each break one rule, giving
            // exactly two messages.
            var role = new Role { TitleFa = "", TitleEn = new string('a', 101) };
            var results = new List<ValidationResult>();
            Assert.False(Validator.TryValidateObject(role, new ValidationContext(role), results, true));
            Assert.Equal(["عنوان نقش (فارسی) را وارد کنید!", "عنوان نقش (انگلیسی) حداکثر ۱۰۰ کاراکتر می باشد!"], results.Select(r => r.ErrorMessage));
        }
    }
}
