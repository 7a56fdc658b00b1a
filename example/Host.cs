/*
 * Runs an ASP.NET Core MVC app. Its default route sends requests to HomeController.Index, which
 * renders the UiEvmevia view component with the moduleViewModel query value.
 */
#:sdk Microsoft.NET.Sdk.Web
#:project ../src
#:property PublishAot=false
/*
 * Does the portal's part: shows the module for the model in the query.
 */
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
// Portal is registered for both framework interfaces, and one TenantSettings is added, so the
// component's constructor arguments can be resolved.
builder.Services.AddSingleton<IPluginCatalog, Portal>().AddSingleton<IPortalSettingService, Portal>().AddSingleton(new TenantSettings()).AddControllersWithViews();
var app = builder.Build();
app.MapDefaultControllerRoute();
app.Run();

class Portal : IPluginCatalog, IPortalSettingService;

public class HomeController : Controller
{
	public IActionResult Index(string moduleViewModel)
	{
		// The anonymous property name must match the component's InvokeAsync parameter, or the
		// value is not bound.
		return ViewComponent("UiEvmevia", new { moduleViewModel });
	}
}
