/*
 * Starts the domain module on its own and reads settings through the setting provider. The
 * module's MultiCpmRecordSelected setting must answer "True". An undefined name must throw an
 * AbpException whose message names it.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.Cpm.Settings;

namespace Zalvotia.Ics.Cpm.Tests
{
    public class CpmSettingTests
    {
        [Fact]
        public async Task Module_defines_its_setting_and_refuses_an_undefined_one()
        {
            Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
            using var application = await AbpApplicationFactory.CreateAsync<CpmDomainModule>();
            await application.InitializeAsync();
            var settingProvider = application.ServiceProvider.GetRequiredService<ISettingProvider>();

            // The setting provider here answers the definition's default value.
            Assert.Equal("True", await settingProvider.GetOrNullAsync(CpmSettings.MultiCpmRecordSelected));
            var exception = await Assert.ThrowsAsync<AbpException>(() => settingProvider.GetOrNullAsync("Cpm.Undefined"));
            Assert.Contains("Cpm.Undefined", exception.Message);

            // Shuts the modules down before the using statement disposes the application.
            await application.ShutdownAsync();
        }
    }
}
