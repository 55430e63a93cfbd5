/*
 * Empty marker type; its attribute names the localization resource "WhatsApp".
 */
using Volo.Abp.Localization;

namespace EvviRel.WhatsApp.Localization;

[LocalizationResourceName("WhatsApp")]
public class WhatsAppResource
{

}
