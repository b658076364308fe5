/*
 * Maps the module's entity types to tables and leaves the database provider to whoever registers
 * the context. Entity discovery from the DbSet properties happens in the base model building.
 * After that, every table is renamed to the shared prefix plus the class name, in the module's
 * schema. The tests expect names such as IcsCpmOrder for CpmOrder.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Cpm.DropBarges;
using Zalvotia.Ics.Cpm.InventoryManagement;
using Zalvotia.Ics.Cpm.Materials;
using Zalvotia.Ics.Cpm.Orders;
using Zalvotia.Ics.Cpm.Records;

namespace Zalvotia.Ics.Cpm.EntityFrameworkCore
{
    /// <summary>
    /// The module's tables; the host chooses the database when it registers this context.
    /// </summary>
    public class CpmDbContext : DbContext
    {
        public DbSet<CpmOrder> CpmOrders { get; set; }
        public DbSet<CpmOrderDetail> CpmOrderDetails { get; set; }
        public DbSet<CpmComponent> CpmComponents { get; set; }
        public DbSet<CpmNewComponentType> CpmNewComponentTypes { get; set; }
        public DbSet<CpmGodownEntry> CpmGodownEntries { get; set; }
        public DbSet<CpmGodownEntryDetail> CpmGodownEntryDetails { get; set; }
        public DbSet<CpmDropBargeBill> CpmDropBargeBills { get; set; }
        public DbSet<CpmDropBargeDetail> CpmDropBargeDetails { get; set; }
        public DbSet<CpmMaterial> CpmMaterials { get; set; }
        public DbSet<CpmMaterialRecord> CpmMaterialRecords { get; set; }
        public DbSet<CpmMaterialConsumeRecord> CpmMaterialConsumeRecords { get; set; }
        public DbSet<CpmRecord> CpmRecords { get; set; }
        public DbSet<CpmRecordPlan> CpmRecordPlans { get; set; }
        public DbSet<CpmLashedRecord> CpmLashedRecords { get; set; }

        public CpmDbContext(DbContextOptions<CpmDbContext> options)
            : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Covers every entity type in the model, not only those behind a DbSet. Renaming must
            // come after the base call, so that all types are known by then.
            foreach (var entityType in modelBuilder.Model.GetEntityTypes())
            {
                // Uses the CLR class name, so renaming a class also renames its table.
                modelBuilder.Entity(entityType.ClrType).ToTable(CpmDbProperties.DbTablePrefix + entityType.ClrType.Name, CpmDbProperties.DbSchema);
            }
        }
    }
}
