/*
 * Runs the module once from the command line, with an optional part project id and component code
 * as arguments and fixed defaults otherwise. The host module registers the context on SQLite and
 * creates its tables when the application starts. Main then prints one setting. In one scope it
 * numbers a new component one past the largest number stored for that part project and code, and
 * stores it. It then stores a warehouse entry that points to the component, and finds that entry
 * again by the component's id.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Volo.Abp.Settings;
using Zalvotia.Ics.Cpm;
using Zalvotia.Ics.Cpm.EntityFrameworkCore;
using Zalvotia.Ics.Cpm.Enums;
using Zalvotia.Ics.Cpm.InventoryManagement;
using Zalvotia.Ics.Cpm.Settings;

namespace Example
{
    /// <summary>
    /// The host: it chooses SQLite for the module's tables and creates them at start.
    /// </summary>
    [DependsOn(typeof(CpmEntityFrameworkCoreModule))]
    public class CpmExampleModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // The connection string comes from the application's configuration, whose files are
            // looked up from the base path that Main sets when it creates the application.
            var connectionString = context.Services.GetConfiguration().GetConnectionString(CpmDbProperties.ConnectionStringName);
            context.Services.AddDbContext<CpmDbContext>(options => options.UseSqlite(connectionString));
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            using var scope = context.ServiceProvider.CreateScope();
            // AddDbContext registers the context as scoped, so it is resolved inside a scope that
            // disposes it afterwards. EnsureCreated builds the tables only when the database does
            // not exist yet. It does not change the schema of an existing database.
            scope.ServiceProvider.GetRequiredService<CpmDbContext>().Database.EnsureCreated();
        }
    }

    public static class Program
    {
        /// <summary>
        /// Arguments: PART_PROJECT_ID CODE.
        /// </summary>
        public static async Task Main(string[] args)
        {
            // Guid.Parse throws a FormatException if the first argument is not a valid Guid.
            var partProjectId = args.Length > 0 ? Guid.Parse(args[0]) : new Guid("11111111-1111-1111-1111-111111111111");
            var code = args.Length > 1 ? args[1] : "GJ";

            using var application = await AbpApplicationFactory.CreateAsync<CpmExampleModule>(options =>
                options.Configuration.BasePath = AppContext.BaseDirectory);
            await application.InitializeAsync();

            var settingProvider = application.ServiceProvider.GetRequiredService<ISettingProvider>();
            // Undefined setting names throw an AbpException instead of giving null.
            Console.WriteLine($"{CpmSettings.MultiCpmRecordSelected} = {await settingProvider.GetOrNullAsync(CpmSettings.MultiCpmRecordSelected)}");

            using (var scope = application.ServiceProvider.CreateScope())
            {
                var componentRepository = scope.ServiceProvider.GetRequiredService<ICpmComponentRepository>();
                var godownEntryRepository = scope.ServiceProvider.GetRequiredService<ICpmGodownEntryRepository>();
                var projectId = Guid.NewGuid();
                var unitProjectId = Guid.NewGuid();

                // Gives the next free number for the pair. For example, if components numbered 3
                // and 4 exist for this part project and "GJ", the result is 5. If none exist, the
                // query gives 0, so the result is 1.
                var number = await componentRepository.GetMaxProjectInCodeNoAsync(partProjectId, code) + 1;
                // NewComponentType must be set, because the tests show the database refuses a
                // component without it. The code string joins the unit project id, the code and
                // the number.
                var component = new CpmComponent(Guid.NewGuid(), null, projectId, unitProjectId, partProjectId, Guid.NewGuid(), Guid.NewGuid(), code, number, $"{unitProjectId}{code}{number}", default(CpmComponentState), DateTime.Now, DateTime.Now, 1, 0, false, null)
                {
                    NewComponentType = "管节"
                };
                // The insert is saved at once, so the query below can see the component.
                await componentRepository.InsertAsync(component);

                // With code "GJ" and number 5, the entry code is "RK-GJ-5".
                var entry = new CpmGodownEntry(Guid.NewGuid(), null, projectId, unitProjectId, $"RK-{code}-{number}", DateTime.Now, null)
                {
                    CpmComponentId = component.Id
                };
                await godownEntryRepository.InsertAsync(entry);

                // Gives the first entry with this component id, or null if there is none.
                var found = await godownEntryRepository.GetByCpmComponentIdAsync(component.Id);
                Console.WriteLine($"Component {component.Code} No. {component.ProjectInCodeNo}, warehouse entry {found.Code}");
            }

            // Shuts the modules down before the using statement disposes the application.
            await application.ShutdownAsync();
        }
    }
}
