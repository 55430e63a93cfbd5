/*
 * Carries optional filters plus paging and sort inputs for listing messages; each property is
 * nullable, so any criterion may be left unset.
 */
using System;

namespace EvviRel.WhatsApp.Args;

public class GetMessagesListArgs 
{
    public MessageStatusEnum? Status { get; set; }
    public DateOnly? CreationDateFrom { get; set; }
    public DateOnly? CreationDateTo { get; set; }
    public DateOnly? ProcessingDateFrom { get; set; }
    public DateOnly? ProcessingDateTo { get; set; }
    public string? PhoneNumber { get; set; }
    
    public int? SkipCount { get; set; }
    public int? MaxResultCount { get; set; } 
    public string? Sorting { get; set; }
}
