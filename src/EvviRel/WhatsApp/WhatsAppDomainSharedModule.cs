/*
 * Registers this assembly's embedded files and the WhatsApp localization resource with ABP at
 * startup. The embedded file set lets the virtual JSON path /Localization/WhatsApp resolve. The
 * resource defaults to English and falls back to the validation texts.
 */
using EvviRel.WhatsApp.Localization;
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace EvviRel.WhatsApp;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule)
)]
public class WhatsAppDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<WhatsAppDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<WhatsAppResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/WhatsApp");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes with the WhatsApp namespace prefix take their messages from
            // WhatsAppResource.
            options.MapCodeNamespace("WhatsApp", typeof(WhatsAppResource));
        });
    }
}
