/*
 * Shows the module's page: the base component's Process turns the incoming string into a shared
 * module model, which is copied into this page's own model and rendered with a view chosen by
 * module name.
 */
using System;
using System.Threading.Tasks;
using GALREVAN.PortalModules.UiEvmevia.Models.UiEvmevia;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using GALREVAN.Framework.Common;
using GALREVAN.Framework.MvcModules;
using GALREVAN.Framework.MvcModules.MenuStructure;
using GALREVAN.Framework.MvcModules.Routing;
using GALREVAN.Framework.MvcModules.ViewBuilding;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.Base.Contants;
using Weikio.PluginFramework.Abstractions;
// ReSharper disable InconsistentNaming

namespace GALREVAN.PortalModules.UiEvmevia.Components;

public class UiEvmeviaViewComponent : BaseModuleComponent
{
	public UiEvmeviaViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
		IPortalSettingService portalSettingService, TenantSettings tenantSetting) : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
	{
	}

	public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
	{
		// This is awaited first because the mapping and the view lookup both need its result.
		var modelView = await Process(moduleViewModel);
		var model = AutoMapperUtils.AutoMap<ModuleViewModel, UiEvmeviaViewModel>(modelView);
		// nameof gives the text UiEvmevia, so the lookup is passed UiEvmevia and UiEvmevia.cshtml.
		var view = GetViewPath<ModuleViewModel>(modelView, nameof(UiEvmevia), $"{nameof(UiEvmevia)}.cshtml");
		return View(view, model);
	}
}
