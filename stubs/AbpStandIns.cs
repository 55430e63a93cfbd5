// Stand-in for the ABP packages NuGet does not serve here (see README): only the members this library calls.
using System.Reflection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Auditing
{
    public interface IHasCreationTime
    {
        DateTime CreationTime { get; }
    }
}

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : AbpModule;
}

namespace Volo.Abp.Validation
{
    /// <summary>
    /// Empty here, unlike ABP's module, which registers AbpValidationResource for localization.
    /// </summary>
    public class AbpValidationModule : AbpModule;
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource;
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = [];
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public class LocalizationResource(string defaultCultureName)
    {
        public string DefaultCultureName { get; } = defaultCultureName;
        public List<Type> BaseResourceTypes { get; } = [];
        public List<string> VirtualJsonPaths { get; } = [];

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource(defaultCultureName);
            // A resource type without LocalizationResourceNameAttribute throws
            // NullReferenceException here, unlike ABP, which falls back to the type's full name.
            Add(typeof(TResource).GetCustomAttribute<LocalizationResourceNameAttribute>()!.Name, resource);
            return resource;
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = [];
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];

        public void MapCodeNamespace(string errorCodeNamespace, Type type) => ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}
