/*
 * AutoMapper profile mapping stored SMS records to their DTO, and create/update DTOs onto records,
 * checking source members only.
 */
using AutoMapper;
using Zalvotia.Ics.SmsManagement.Records;
using Zalvotia.Ics.SmsManagement.Records.Dtos;

namespace Zalvotia.Ics.SmsManagement;

public class SmsManagementApplicationAutoMapperProfile : Profile
{
    public SmsManagementApplicationAutoMapperProfile()
    {
        CreateMap<SmsRecord, SmsRecordDto>();
        CreateMap<CreateUpdateSmsRecordDto, SmsRecord>(MemberList.Source);
    }
}
