/*
 * Page model for this module; it adds nothing to the shared module model.
 */
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.PortalModules.UiEvmevia.Models.UiEvmevia;

public class UiEvmeviaViewModel : ModuleViewModel
{
	public UiEvmeviaViewModel()
	{
	}
}
