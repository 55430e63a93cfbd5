/*
 * Immutable event records carrying a message's Guid plus its new status or content.
 */
using System;

namespace EvviRel.WhatsApp;

public record MessageStatusUpdated(Guid Id, MessageStatusEnum MessageStatus);

public record MessageCreated(Guid Id, string PhoneNumber, string MessageContent);
