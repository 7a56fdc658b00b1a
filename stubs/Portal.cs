/*
 * Stand-in for the unpublished portal framework and plug-in catalogue: what the module uses.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using Mapster;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.Framework.Common
{
	public class TenantSettings;

	public static class AutoMapperUtils
	{
		public static TDestination AutoMap<TSource, TDestination>(TSource source)
		{
			return source.Adapt<TDestination>();
		}
	}
}

namespace GALREVAN.Framework.MvcModules
{
	public class ModuleViewModel
	{
		public string Title { get; set; }
		public string Content { get; set; }
	}

	public abstract class BaseModuleComponent : ViewComponent
	{
		protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
			IPortalSettingService portalSettingService, TenantSettings tenantSetting)
		{
		}

		public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

		protected Task<ModuleViewModel> Process(string moduleViewModel)
		{
			return Task.FromResult(JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));
		}

		protected string GetViewPath<TModel>(TModel model, string moduleName, string viewName)
		{
			return $"~/Views/{moduleName}/{viewName}";
		}
	}
}

namespace GALREVAN.PortalModules.Base.Business { public interface IPortalSettingService; }
namespace Weikio.PluginFramework.Abstractions { public interface IPluginCatalog; }
namespace GALREVAN.Framework.MvcModules.MenuStructure { }
namespace GALREVAN.Framework.MvcModules.Routing { }
namespace GALREVAN.Framework.MvcModules.ViewBuilding { }
namespace GALREVAN.PortalModules.Base.Contants { }
