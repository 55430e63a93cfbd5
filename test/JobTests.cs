/*
 * Checks that initializing WhatsAppDomainSharedModule registers the WhatsApp localization
 * resource, its embedded en.json and its error-code mapping. Also pins down ApplySorting and
 * ApplyPaging on small in-memory sequences.
 */
using EvviRel.WhatsApp.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Auditing;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace EvviRel.WhatsApp.Tests;

public record Item(int Id, DateTime CreationTime) : IHasCreationTime;

public class JobTests
{
    [Fact]
    public void Module_registers_localization_and_error_codes()
    {
        using var app = AbpApplicationFactory.Create<WhatsAppDomainSharedModule>();
        app.Initialize();
        T Options<T>() where T : class => app.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

        var resource = Options<AbpLocalizationOptions>().Resources["WhatsApp"];
        Assert.Equal("en", resource.DefaultCultureName);
        Assert.Equal([typeof(AbpValidationResource)], resource.BaseResourceTypes);
        // Passes only if some registered file set serves en.json under the resource's virtual
        // path. Single throws if the resource has zero or several paths.
        Assert.Contains(Options<AbpVirtualFileSystemOptions>().FileSets, files => files.GetFileInfo(resource.VirtualJsonPaths.Single() + "/en.json").Exists);
        Assert.Equal(typeof(WhatsAppResource), Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings["WhatsApp"]);
    }

    [Fact]
    public void ApplySorting_orders_by_string_else_newest_first()
    {
        var items = new Item[] { new(1, new(2026, 1, 2)), new(2, new(2026, 1, 3)), new(3, new(2026, 1, 1)) }.AsQueryable();

        Assert.Equal([3, 2, 1], items.ApplySorting("Id desc").Select(i => i.Id));
        // Null sorting orders by CreationTime descending: Jan 3 (2), Jan 2 (1), Jan 1 (3).
        Assert.Equal([2, 1, 3], items.ApplySorting(null!).Select(i => i.Id));
    }

    [Fact]
    public void ApplyPaging_pages_only_when_skip_is_set()
    {
        var numbers = Enumerable.Range(1, 12).AsQueryable();

        // Skip 2 take 2 yields 3,4. A null skip returns all 12 unpaged, while skip 0 with a null
        // max still pages and takes the first 10.
        Assert.Equal([3, 4], numbers.ApplyPaging(2, 2));
        Assert.Equal(12, numbers.ApplyPaging(null).Count());
        Assert.Equal(Enumerable.Range(1, 10), numbers.ApplyPaging(0, null));
    }
}
