/*
 * Starts an ABP application from WhatsAppDomainSharedModule, prints the localization resources and
 * error-code namespace mappings its initialization registered, then sorts and pages three
 * in-memory messages with the ApplySorting and ApplyPaging extensions. The directives let this
 * single file run as a script against the project.
 */
#:project ../src/EvviRel.WhatsApp.Domain.Shared.csproj
#:property PublishAot=false
using EvviRel.WhatsApp;
using EvviRel.WhatsApp.Args;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Auditing;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;

using var app = AbpApplicationFactory.Create<WhatsAppDomainSharedModule>();
app.Initialize();
var services = app.ServiceProvider;
foreach (var (name, resource) in services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources)
{
    Console.WriteLine($"Resource {name}: culture {resource.DefaultCultureName}, JSON {string.Join(", ", resource.VirtualJsonPaths)}");
}
foreach (var (codes, type) in services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings)
{
    Console.WriteLine($"Error codes {codes} -> {type.Name}");
}

var messages = new Message[]
{
    new("+15550001", MessageStatusEnum.SentViaWhatsApp, new(2026, 12, 1)),
    new("+15550002", MessageStatusEnum.Pending, new(2026, 12, 4)),
    new("+15550003", MessageStatusEnum.Failed, new(2026, 12, 2)),
}.AsQueryable();
// The first command-line argument becomes the sort string, or null without one. Null falls back to
// newest first, as the tests show: Dec 4, Dec 2, Dec 1. Skip 1 and take 1 then print only
// +15550003.
var listArgs = new GetMessagesListArgs { Sorting = args.FirstOrDefault(), SkipCount = 1, MaxResultCount = 1 };
foreach (var message in messages.ApplySorting(listArgs.Sorting!).ApplyPaging(listArgs.SkipCount, listArgs.MaxResultCount))
{
    Console.WriteLine(message);
}

/// <summary>
/// IHasCreationTime supplies the CreationTime used by the default newest-first ordering.
/// </summary>
record Message(string PhoneNumber, MessageStatusEnum Status, DateTime CreationTime) : IHasCreationTime;
