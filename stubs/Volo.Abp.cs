// Stand-ins for ABP's Ddd, Guids, MultiTenancy and AutoMapper packages, which no registry serves: called members only.
// Permission checks (all pass) and tenant resolution are host services: not rebuilt, nor is map validation.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationModule : AbpModule;
}

namespace Volo.Abp.Application.Dtos
{
    public class PagedAndSortedResultRequestDto;
}

namespace Volo.Abp.Application.Services
{
    public abstract class ApplicationService : ITransientDependency
    {
        public static IMapper ObjectMapper { get; set; }
        protected Type LocalizationResource { get; set; }
        protected Type ObjectMapperContext { get; set; }
        protected CurrentTenant CurrentTenant { get; } = new();
        protected Task CheckPolicyAsync(string policyName) => Task.CompletedTask;
    }

    public abstract class ReadOnlyAppService<TEntity, TEntityDto, TKey, TGetListInput> : ApplicationService
    {
        /// <summary>
        /// Discards the repository; ABP's ReadOnlyAppService keeps it in a Repository property.
        /// </summary>
        protected ReadOnlyAppService(IRepository<TEntity, TKey> repository) { }
        protected virtual string GetPolicyName { get; set; }
        protected virtual string GetListPolicyName { get; set; }
        protected virtual Task<TEntityDto> MapToGetListOutputDtoAsync(TEntity entity) => Task.FromResult(ObjectMapper.Map<TEntity, TEntityDto>(entity));
    }
}

namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey>
    {
        Task<TEntity> InsertAsync(TEntity entity);
    }
}

namespace Volo.Abp.Guids
{
    public interface IGuidGenerator
    {
        Guid Create();
    }

    public class GuidGenerator : IGuidGenerator, ITransientDependency
    {
        /// <summary>
        /// Returns random Guids, while ABP's default generator makes sequential ones.
        /// </summary>
        public Guid Create() => Guid.NewGuid();
    }
}

namespace Volo.Abp.MultiTenancy
{
    public class CurrentTenant
    {
        public Guid? Id => null;
    }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperModule : AbpModule
    {
        public override void OnApplicationInitialization(ApplicationInitializationContext context) => ApplicationService.ObjectMapper = context.ServiceProvider.GetRequiredService<IMapper>();
    }

    public class AbpAutoMapperOptions
    {
        public MapperConfigurationExpression Configuration { get; } = new();
        public void AddMaps<TModule>(bool validate = false) => Configuration.AddMaps(typeof(TModule).Assembly);
    }

    public static class AbpAutoMapperExtensions
    {
        /// <summary>
        /// Ignores TContext and registers a bare IMapper, where ABP registers an object mapper for
        /// that context.
        /// </summary>
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
            services.AddSingleton(provider => new MapperConfiguration(provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Configuration).CreateMapper());
    }
}
