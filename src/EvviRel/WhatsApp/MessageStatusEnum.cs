/*
 * Message states; the members take the values 0 to 6 in the order declared.
 */
namespace EvviRel.WhatsApp;
public enum MessageStatusEnum
{
    Pending,
    Inprogress,
    NotValidNumber,
    InternationalNumberWithoutWhatsApp,
    SentViaWhatsApp,
    SentViaSms,
    Failed,
}
