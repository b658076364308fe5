/*
 * Tests the repositories against a real SQLite database held in memory. xUnit creates a new class
 * instance for each test, and IAsyncLifetime starts a new application before each test and shuts
 * it down after. So every test begins with freshly created, empty tables. One test stores and
 * reads back one record of each entity kind and checks the table names. The others check the
 * max-number query, the lookup of an entry by component, and the database's refusal of a component
 * without a type name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.Cpm.DropBarges;
using Zalvotia.Ics.Cpm.Enums;
using Zalvotia.Ics.Cpm.EntityFrameworkCore;
using Zalvotia.Ics.Cpm.InventoryManagement;
using Zalvotia.Ics.Cpm.Materials;
using Zalvotia.Ics.Cpm.Orders;
using Zalvotia.Ics.Cpm.Records;

namespace Zalvotia.Ics.Cpm.Tests
{
    /// <summary>
    /// A host like the example's, on an in-memory SQLite database that lives as long as the
    /// application.
    /// </summary>
    [DependsOn(typeof(CpmEntityFrameworkCoreModule))]
    public class CpmTestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // An in-memory SQLite database lasts only while a connection to it stays open. Opening
            // the connection here and sharing it as a singleton keeps one database alive across
            // every scope and context.
            var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            context.Services.AddSingleton(connection);
            context.Services.AddDbContext<CpmDbContext>(options => options.UseSqlite(connection));
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            using var scope = context.ServiceProvider.CreateScope();
            // Creates the schema in the new, empty in-memory database before any test runs.
            scope.ServiceProvider.GetRequiredService<CpmDbContext>().Database.EnsureCreated();
        }
    }

    public class CpmRepositoryTests : IAsyncLifetime
    {
        /// <summary>
        /// Set in InitializeAsync before each test, and shut down and disposed after it.
        /// </summary>
        private IAbpApplicationWithInternalServiceProvider _application;

        public async Task InitializeAsync()
        {
            // Set before the application is created, so that its configuration can read it. The
            // double underscore stands for a section separator, giving Abp:Telemetry:IsEnabled.
            Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
            _application = await AbpApplicationFactory.CreateAsync<CpmTestModule>();
            await _application.InitializeAsync();
        }

        public async Task DisposeAsync()
        {
            await _application.ShutdownAsync();
            _application.Dispose();
        }

        /// <summary>
        /// Resolves from the application's root provider, not from a scope of its own.
        /// </summary>
        private T Get<T>() => _application.ServiceProvider.GetRequiredService<T>();

        /// <summary>
        /// Builds a component whose code string is the code plus the number, for example "GJ3".
        /// Passing null as the type name lets a test check the database's refusal.
        /// </summary>
        private static CpmComponent NewComponent(Guid partProjectId, string code, int number, string newComponentType = "管节")
        {
            return new CpmComponent(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), partProjectId, Guid.NewGuid(), Guid.NewGuid(), code, number, code + number, default(CpmComponentState), DateTime.Now, DateTime.Now, 1, 0, false, null)
            {
                NewComponentType = newComponentType
            };
        }

        /// <summary>
        /// Stores through one scope and reads back through another, so the row comes from the
        /// database and not from the first context's tracked entities.
        /// </summary>
        private async Task StoreAndReadBackAsync<TEntity>(TEntity entity)
            where TEntity : FullAuditedEntity<Guid>
        {
            // The first scope stores the entity. Disposing the scope drops the context that
            // tracked it.
            using (var scope = _application.ServiceProvider.CreateScope())
            {
                // Resolves the generic repository that AddDefaultRepositories registered for this
                // entity type.
                await scope.ServiceProvider.GetRequiredService<IRepository<TEntity, Guid>>().InsertAsync(entity);
            }

            using (var scope = _application.ServiceProvider.CreateScope())
            {
                // A new context in a new scope has nothing tracked, so the record must be read
                // from the table.
                var stored = await scope.ServiceProvider.GetRequiredService<IRepository<TEntity, Guid>>().GetAsync(entity.Id);
                // A different instance proves the record was read back from the database, not
                // handed back from memory.
                Assert.NotSame(entity, stored);
                Assert.Equal(entity.Id, stored.Id);
            }
        }

        [Fact]
        public async Task Every_kind_of_record_is_stored_in_a_prefixed_table_and_read_back()
        {
            var now = DateTime.Now;
            // Stores one record of each of the fourteen entity kinds, in the order of the
            // context's DbSet properties.
            await StoreAndReadBackAsync(new CpmOrder(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), "ZL-1", now, null, default(CpmOrderState)));
            await StoreAndReadBackAsync(new CpmOrderDetail(Guid.NewGuid(), null, Guid.NewGuid(), default(CpmComponentType), "管节", "GJ", null, 1f, null, null, null, 1, null));
            await StoreAndReadBackAsync(NewComponent(Guid.NewGuid(), "GJ", 1));
            await StoreAndReadBackAsync(new CpmNewComponentType(Guid.NewGuid(), null, "管节", "GJ"));
            await StoreAndReadBackAsync(new CpmGodownEntry(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), "RK-1", now, null));
            await StoreAndReadBackAsync(new CpmGodownEntryDetail(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid()));
            await StoreAndReadBackAsync(new CpmDropBargeBill(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), "ZC-1", now, null));
            await StoreAndReadBackAsync(new CpmDropBargeDetail(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid()));
            await StoreAndReadBackAsync(new CpmMaterial(Guid.NewGuid(), null, "WL-1", "钢筋", "HRB400", "t", null, "钢厂", "供应商", null, 0, 0, 0));
            await StoreAndReadBackAsync(new CpmMaterialRecord(Guid.NewGuid(), null, Guid.NewGuid(), 1, now, "供应商", null, null, null));
            await StoreAndReadBackAsync(new CpmMaterialConsumeRecord(Guid.NewGuid(), null, Guid.NewGuid(), 1, now, "发放人", null));
            await StoreAndReadBackAsync(new CpmRecord(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), now, null));
            await StoreAndReadBackAsync(new CpmRecordPlan(Guid.NewGuid(), null, now, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null));
            await StoreAndReadBackAsync(new CpmLashedRecord(Guid.NewGuid(), null, Guid.NewGuid(), now, 1, 1, default(CpmLashedRecordState), null, now, now, null, null));

            var entityTypes = Get<CpmDbContext>().Model.GetEntityTypes().ToList();
            // Fourteen types means the model found no entity types beyond the DbSet properties.
            Assert.Equal(14, entityTypes.Count);
            // Each table name must be "Ics" plus the class name, for example IcsCpmLashedRecord.
            Assert.All(entityTypes, entityType => Assert.Equal("Ics" + entityType.ClrType.Name, entityType.GetTableName()));

            // An id that was never stored makes GetAsync throw AbpException rather than return
            // null.
            await Assert.ThrowsAsync<AbpException>(() => Get<IRepository<CpmOrder, Guid>>().GetAsync(Guid.NewGuid()));
        }

        [Fact]
        public async Task Max_number_counts_only_the_same_part_project_and_code()
        {
            var repository = Get<ICpmComponentRepository>();
            var partProjectId = Guid.NewGuid();
            // For this part project and "GJ", only numbers 3 and 5 count. The "XY" row and the row
            // for another part project are left out, so the max is 5, not 9 or 7.
            await repository.InsertAsync(NewComponent(partProjectId, "GJ", 3));
            await repository.InsertAsync(NewComponent(partProjectId, "GJ", 5));
            await repository.InsertAsync(NewComponent(partProjectId, "XY", 9));
            await repository.InsertAsync(NewComponent(Guid.NewGuid(), "GJ", 7));

            Assert.Equal(5, await repository.GetMaxProjectInCodeNoAsync(partProjectId, "GJ"));
            // A code with no rows gives 0, not an exception.
            Assert.Equal(0, await repository.GetMaxProjectInCodeNoAsync(partProjectId, "ZZ"));
        }

        [Fact]
        public async Task Warehouse_entry_is_found_by_its_component()
        {
            var repository = Get<ICpmGodownEntryRepository>();
            var componentId = Guid.NewGuid();
            var entry = new CpmGodownEntry(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), "RK-1", DateTime.Now, null) { CpmComponentId = componentId };
            await repository.InsertAsync(entry);
            // A second entry for another component makes the lookup filter by component rather
            // than take the only row.
            await repository.InsertAsync(new CpmGodownEntry(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), "RK-2", DateTime.Now, null) { CpmComponentId = Guid.NewGuid() });

            Assert.Equal(entry.Id, (await repository.GetByCpmComponentIdAsync(componentId)).Id);
            // An unknown component id gives null.
            Assert.Null(await repository.GetByCpmComponentIdAsync(Guid.NewGuid()));
        }

        [Fact]
        public async Task Component_without_type_name_is_refused_by_the_database()
        {
            // InsertAsync saves at once, so the database's refusal appears as a DbUpdateException
            // from this call.
            await Assert.ThrowsAsync<DbUpdateException>(() => Get<ICpmComponentRepository>().InsertAsync(NewComponent(Guid.NewGuid(), "GJ", 1, newComponentType: null)));
        }
    }
}
