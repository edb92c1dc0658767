/*
 * Serves paged, read-only queries over stored SMS records and adds a send operation that delivers
 * an SMS through the injected sender and then stores a record of it. SendAsync checks permission,
 * prefixes phone numbers, sends, inserts the record and maps it to the DTO.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Zalvotia.Ics.SmsManagement.Localization;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Guids;
using System.Linq;
using Volo.Abp.MultiTenancy;
using Zalvotia.Abp.Sms;
using Zalvotia.Ics.SmsManagement.Records.Dtos;
using Zalvotia.Ics.SmsManagement.Enums;

namespace Zalvotia.Ics.SmsManagement.Records
{
    public class SmsRecordAppService : ReadOnlyAppService<SmsRecord, SmsRecordDto, Guid, PagedAndSortedResultRequestDto>, ISmsRecordAppService
    {
        private readonly ILogger<SmsManagementApplicationModule> Logger;
        private readonly ISmsRecordRepository _repository;
        private readonly IGuidGenerator _guidGenerator;
        private readonly ISmsSender _smsSender;

        /// <summary>
        /// Reads of a single record and of lists share one policy name, which SendAsync also
        /// checks.
        /// </summary>
        protected override string GetPolicyName { get; set; } = "SmsManagement.SmsRecord";
        protected override string GetListPolicyName { get; set; } = "SmsManagement.SmsRecord";

        public SmsRecordAppService(ILogger<SmsManagementApplicationModule> logger,ISmsRecordRepository repository, IGuidGenerator guidGenerator, ISmsSender smsSender) : base(repository)
        {
            Logger = logger;
            _repository = repository;
            _guidGenerator = guidGenerator;
            _smsSender = smsSender;
        }

        /// <summary>
        /// 新的短信信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual async Task<SmsRecordDto> SendAsync(SendSmsRecordDto input)
        {
            Logger.LogInformation("[SmsRecordAppService] SendAsync");
            await CheckPolicyAsync(GetPolicyName);
            // Numbers already starting with "+86" pass unchanged; others get it prepended, e.g.
            // "12345" becomes "+8612345".
            var smsMessage = new SmsMessage(input.PhoneNumbers.Select(item=> item.IndexOf("+86") ==0  ? item: "+86" + item).ToArray());
            smsMessage.TemplateId = input.TemplateId;
            smsMessage.TemplateParamSet = input.TemplateParamSet;
            // If sending throws, the insert below never runs, so no record is stored.
            var sendResult = await _smsSender.SendAsync(smsMessage);
            
            // The record keeps the input numbers without the added prefix, comma-joined, e.g.
            // ["1","2"] becomes "1,2". The state is set to Complete whatever sendResult holds, and
            // the time is local.
            SmsRecord smsRecord = new SmsRecord(_guidGenerator.Create(), CurrentTenant.Id, DateTime.Now, input.SmsServer, input.Module, String.Join(",", input.PhoneNumbers), input.TemplateId, String.Join(",", input.TemplateParamSet), SmsSendState.Complete, sendResult);
            // Falls back to the input's tenant only when no current tenant is set.
            smsRecord.TenantId = CurrentTenant.Id ?? input.TenantId;
            smsRecord = await _repository.InsertAsync(smsRecord);
            return await MapToGetListOutputDtoAsync(smsRecord);
        }
    }
}
