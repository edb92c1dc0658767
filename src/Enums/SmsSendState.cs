/*
 * Declares the send states of an SMS record; only Complete exists.
 */
namespace Zalvotia.Ics.SmsManagement.Enums;

public enum SmsSendState
{
    Complete
}
