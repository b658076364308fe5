using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Volo.Abp.Settings;
using Zalvotia.Ics.Cpm;
using Zalvotia.Ics.Cpm.Settings;

namespace Example
{
    [DependsOn(typeof(CpmDomainModule))]
    public class CpmExampleModule : AbpModule
    {
    }

    public static class Program
    {
        public static async Task Main(string[] args)
        {
            using var application = await AbpApplicationFactory.CreateAsync<CpmExampleModule>(options =>
                options.Configuration.BasePath = AppContext.BaseDirectory);
            await application.InitializeAsync();

            var settingProvider = application.ServiceProvider.GetRequiredService<ISettingProvider>();
            Console.WriteLine($"{CpmSettings.MultiCpmRecordSelected} = {await settingProvider.GetOrNullAsync(CpmSettings.MultiCpmRecordSelected)}");

            await application.ShutdownAsync();
        }
    }
}
