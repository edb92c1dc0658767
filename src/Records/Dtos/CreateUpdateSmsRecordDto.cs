/*
 * Declares an empty DTO class that carries no properties.
 */
namespace Zalvotia.Ics.SmsManagement.Records.Dtos;

public class CreateUpdateSmsRecordDto
{
}
