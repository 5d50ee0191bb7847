/*
 * Validates a Role built from the first two command-line arguments, saves it to a SQLite file only
 * if valid, then prints any validation messages and all stored roles.
 */
#:package Microsoft.EntityFrameworkCore.Sqlite@10.0.15
#:project ../src/DAL.csproj
#:property PublishAot=false
using System.ComponentModel.DataAnnotations;
using DAL.Context;
using DAL.Models;
using Microsoft.EntityFrameworkCore;

using var db = new DataContext(new DbContextOptionsBuilder<DataContext>().UseSqlite("Data Source=roles.db").Options);
db.Database.EnsureCreated();
var role = new Role { TitleFa = args[0], TitleEn = args[1] };
var results = new List<ValidationResult>();
// Passing true checks every validation attribute, not only Required ones; an invalid role is never
// saved.
if (Validator.TryValidateObject(role, new ValidationContext(role), results, true))
{
    db.Roles.Add(role);
    db.SaveChanges();
}
results.ForEach(result => Console.WriteLine(result.ErrorMessage));
foreach (var stored in db.Roles)
    Console.WriteLine($"{stored.Id} {stored.TitleFa} {stored.TitleEn}");
