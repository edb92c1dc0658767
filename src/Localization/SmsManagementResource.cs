/*
 * Declares an empty class with no members or behaviour.
 */
namespace Zalvotia.Ics.SmsManagement.Localization;

public class SmsManagementResource
{
}
