/*
 * Entity Framework Core context that exposes Role entities through Roles, with options supplied by
 * the caller.
 */
using DAL.Models;
using Microsoft.EntityFrameworkCore;


namespace DAL.Context
{

    public class DataContext : DbContext
    {
        public DataContext(DbContextOptions<DataContext> options) : base(options) { }

        public DbSet<Role> Roles { get; set; }
    }
}
