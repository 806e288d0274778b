/*
 * Shows a student's fees grouped by semester group, lets the user choose which groups to pay, and
 * starts a gateway payment for them. Each OnAppearing runs RefreshCommand, which loads fee details
 * into _feeGroupList, merges rows that share a SemesterQGroupId and publishes a copy as
 * FeeGroupList. CheckedChangedCommand keeps the selection in SemesterQGroupId order, updates
 * IsPaid and IsChecked across groups and writes the running total into PayFeeText. PayFeeCommand
 * turns the selected groups into one fee request per semester and navigates to the payment page
 * with it. When a load reports an active gateway, its settings are fetched in the background.
 */
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Core;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.PaymentGateway;
using DALVOTEC.Super.PaymentGateway.Dtos;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    public class StudentFeeSummaryViewModel : BaseViewModel
    {
        ICommand GetPGConfigCommand;
        public ICommand RefreshCommand;
        /// <summary>
        /// _feeGroupList is the working list every method edits; FeeGroupList is only ever replaced
        /// by a fresh copy of it, with a manual change notification because its setter raises none.
        /// </summary>
        List<FeeGroup> _feeGroupList { get; set; } = new List<FeeGroup>();
        public ObservableCollection<FeeGroup> FeeGroupList { get; set; } = new ObservableCollection<FeeGroup>();
        bool _payFeeVisible;
        bool _payFeeEnabled;
        /// <summary>
        /// Starts as the plain label; CheckedChangedAsync replaces it with the selected total and
        /// GetFeeInfoAsync puts it back.
        /// </summary>
        string _payFeeText { get; set; } = "Pay Fee";
        FeeDetailDto _selectedSemesterItem;
        ObservableCollection<FeeDetailDto> selectedSemesters;
        public StudentFeeSummaryViewModel(INodeService nodeService,
            MobileGlobalSettings mobileGlobalSettings,
            INavigationService navigationService, IAlertService alertService, IERPUserAppService eRPUserAppService) : base(navigationService)
        {
            try
            {
                NavigationService = navigationService;
                NodeService = nodeService;
                AlertService = alertService;
                ERPAppUserService = eRPUserAppService;
                MobileGlobalSettings = mobileGlobalSettings;


                // GetFeeInfoAsync is async void, so executing RefreshCommand returns before the
                // fees arrive.
                RefreshCommand = new Command(GetFeeInfoAsync);
                // The task is not awaited; a fault is only written to the debug output.
                GetPGConfigCommand = new Command(() => GetPGConfiguration().ContinueWith(t => System.Diagnostics.Debug.WriteLine(t.Exception), TaskContinuationOptions.OnlyOnFaulted));
                PayFeeCommand = new Command(PayFeeAsync);
                CheckedChangedCommand = new Command<FeeGroup>(CheckedChangedAsync);
            }
            catch (Exception ex)
            {

            }
        }
        public ICommand PayFeeCommand { get; }
        public ICommand CheckedChangedCommand { get; }
        public ICommand MenuListSelectedCommand { get; }
        public PGType PGType { get; set; }
        public bool IsPGActive { get; set; }
        public string PayFeeText
        {
            get { return _payFeeText; }
            set
            {
                _payFeeText = value;
                OnPropertyChanged("PayFeeText");

            }
        }
        public bool PayFeeVisible
        {
            get { return _payFeeVisible; }
            set
            {
                _payFeeVisible = value;
                OnPropertyChanged("PayFeeVisible");

            }
        }
        public bool PayFeeEnabled
        {
            get { return _payFeeEnabled; }
            set
            {
                _payFeeEnabled = value;
                OnPropertyChanged("PayFeeEnabled");

            }
        }
        public FeeDetailDto SelectedSemesterItem
        {
            get
            {
                return _selectedSemesterItem;
            }
            set
            {
                // Only a different item is stored and passed to SemesterSelectionChanged, so
                // setting the same item again does nothing.
                if (_selectedSemesterItem != value)
                {
                    _selectedSemesterItem = value;

                    SemesterSelectionChanged(SelectedSemesterItem);
                }
            }
        }
        public ObservableCollection<FeeDetailDto> SelectedSemesters
        {
            get { return selectedSemesters; }
            set
            {
                if (selectedSemesters != value)
                {
                    selectedSemesters = value;

                }
            }
        }
        private async void SemesterSelectionChanged(FeeDetailDto menuList)
        {

        }

        /// <summary>
        /// Reached through GetPGConfigCommand after a fee load reports an active gateway. pgname is
        /// lower-cased, so any casing of aggrepay matches; a null response or another gateway
        /// leaves the stored settings as they were.
        /// </summary>
        async Task GetPGConfiguration()
        {
            if (NodeService != null)
            {
                var response = await NodeService.GetPGConfigurationAsync(new RequestDto()
                {
                    SchoolCode = MobileGlobalSettings.Tenant(),
                    SchoolId = MobileGlobalSettings.UserInfoDto.SchoolId,
                    Token = MobileGlobalSettings.UserInfoDto.AccessToken,
                    UserId = MobileGlobalSettings.UserInfoDto.UserId
                });
                if (response != null)
                {
                    if (response.pgname.ToLower().Contains("aggrepay"))
                    {
                        _aggrepayUSettings.Salt = response.salt;
                        _aggrepayUSettings.MerchantKey = response.merchentkey;
                        _aggrepayUSettings.ReturnUrl = response.surl;
                        _aggrepayUSettings.ProcessUrl = response.baseurl;
                        _aggrepayUSettings.CancelUrl = response.furl;

                    }
                }

            }
        }
        /// <summary>
        /// Reloads the fee groups from the server. IsLoading is reset both at the end and in the
        /// catch, which absorbs any exception from the request or the grouping.
        /// </summary>
        private async void GetFeeInfoAsync()
        {
            try
            {
                IsLoading = true;
                // Cleared before the request so a refresh never appends to the groups of an
                // earlier load; nothing is selected, so the button shows no total.
                _feeGroupList.Clear();
                PayFeeText = "Pay Fee";
                PayFeeEnabled = false;
                if (NodeService != null)
                {
                    var res = await ERPAppUserService.GetFeeInfo(new RequestDto()
                    {
                        SchoolCode = MobileGlobalSettings.Tenant(),
                        SchoolId = MobileGlobalSettings.UserInfoDto.SchoolId,
                        Token = MobileGlobalSettings.UserInfoDto.AccessToken,
                        RefId = MobileGlobalSettings.UserInfoDto.RefId,
                        SessionId = MobileGlobalSettings.UserInfoDto.SessionId
                    });
                    // On an expired token the user is sent to log in again; the fees load again
                    // when the summary next appears.
                    if (res.UnAuthorizedRequest)
                    {
                        await NavigationService.ReLoginOnTokenExpiry();
                        return;
                    }
                    if (res != null)
                    {
                        // An empty result leaves the working list cleared while FeeGroupList and
                        // PayFeeVisible keep their earlier values.
                        if (res.Result.feeDetailInfo.Count > 0)
                        {

                            // PayFeeVisible follows the server's gateway flag, and the numeric
                            // PGType from the result is cast to the enum that PayFeeAsync branches
                            // on.
                            PayFeeVisible = IsPGActive = res.Result.IsPGActive;
                            PGType = (PGType)res.Result.PGType;
                            // The gateway settings load in the background while the groups are
                            // built below.
                            if (IsPGActive)
                                GetPGConfigCommand.Execute(this);
                            foreach (var feeInfo in res.Result.feeDetailInfo)
                            {
                                // Several entries can share a SemesterQGroupId: the first creates
                                // the group and later ones are merged into it.
                                var groupSummary = _feeGroupList.FirstOrDefault(s => s.SemesterQGroupId == feeInfo.semesterQGroupId);


                                if (groupSummary == null)
                                {
                                    // Balance is debits minus credits: debits 1500.75 and
                                    // credits 500 give 1000.75. A group at zero or below counts as
                                    // settled: it starts checked and cannot be changed.
                                    var sumofTotalFeeSelective = feeInfo.feeDetail.Where(s => s.cdflag == "D").Sum(d => d.amount) - feeInfo.feeDetail.Where(s => s.cdflag == "C").Sum(d => d.amount);
                                    var group = new FeeGroup(feeInfo.semesterid,
                                        feeInfo.semesterName,
                                        feeInfo.semesterQGroupId,
                                        feeInfo.semesterQGroupName,
                                        feeInfo.feeDetail
                                        , sumofTotalFeeSelective <= 0
                                        , sumofTotalFeeSelective > 0
                                        , sumofTotalFeeSelective <= 0);
                                    _feeGroupList.Add(group);
                                }
                                else
                                {
                                    // After merging, the balance covers every row of the group.
                                    // For example, 800 D from one entry and 800 C from another
                                    // give 0, so the group ends checked and disabled.
                                    groupSummary.AddRange(feeInfo.feeDetail);
                                    var sumofTotalFeeSelective = groupSummary.Where(s => s.cdflag == "D").Sum(d => d.amount) - groupSummary.Where(s => s.cdflag == "C").Sum(d => d.amount);
                                    groupSummary.IsChecked = sumofTotalFeeSelective <= 0;
                                    groupSummary.IsEnabled = sumofTotalFeeSelective > 0;

                                }
                            }

                            // A new collection is bound on each load, and the change is announced
                            // by hand because the auto-property doesn't notify.
                            FeeGroupList = new ObservableCollection<FeeGroup>(_feeGroupList);
                            OnPropertyChanged("FeeGroupList");
                        }
                    }
                }
                IsLoading = false;
            }
            catch (Exception ex)
            {
                IsLoading = false;
            }
        }
        /// <summary>
        /// Builds one PGRequestFee per semester from the groups the user selected and sends the
        /// user to the payment page.
        /// </summary>
        private async void PayFeeAsync()
        {
            IsLoading = true;
            // Only groups still owing (IsEnabled) and selected (IsPaid) count. Their rows are
            // flattened, so rows from different groups in the same semester are summed together.
            var selectedFeeGroups = FeeGroupList.Where(s => s.IsEnabled && s.IsPaid).SelectMany(s => (IEnumerable<FeeDetailDto>)s);
            var pgFeeRequestList = new List<PGRequestFee>();
            pgFeeRequestList = selectedFeeGroups.GroupBy(d => d.semesterid)
                    .Select(g =>
                    {
                        // Late-fee rows are those whose narration contains "late fee" in any case.
                        // Each debit figure is net of the matching credits. Late fee 100 D and
                        // tuition 1000 D with no credits give amount 1100 and latefeeamount 100.
                        var creditLateFeeAmount = g.Where(x => x.narration.ToLower().Contains("late fee") && x.cdflag == "C").Sum(x => x.amount);
                        var debitLateFeeAmount = g.Where(x => x.narration.ToLower().Contains("late fee") && x.cdflag == "D").Sum(x => x.amount) - creditLateFeeAmount;

                        var creditAmount = g.Where(x => !x.narration.ToLower().Contains("late fee") && x.cdflag == "C").Sum(x => x.amount);
                        var debitAmount = g.Where(x => !x.narration.ToLower().Contains("late fee") && x.cdflag == "D").Sum(x => x.amount) - creditAmount;

                        if ((debitLateFeeAmount > 0 || debitAmount > 0))
                        {

                            // A semester is sent only when it has no credits outside late fees;
                            // one with a 200 tuition credit falls through to the empty request
                            // below.
                            if (creditAmount <= 0)
                            {
                                return new PGRequestFee
                                {
                                    amount = debitAmount + debitLateFeeAmount,
                                    latefeeamount = debitLateFeeAmount,
                                    semesterid = g.FirstOrDefault().semesterid
                                };
                            }
                        }
                        // The Where below keeps only requests with a positive amount, so
                        // pgFeeRequestList can be empty even when groups were selected.
                        return new PGRequestFee
                        {
                        };


                    }).Where(x => x.amount > 0).ToList();

            // The mobile number falls back to a fixed value when the user's number is null, empty
            // or whitespace.
            var requestDto = new PGRequestDto
            {
                RefId = MobileGlobalSettings.UserInfoDto.RefId,
                SchoolCode = MobileGlobalSettings.UserInfoDto.TenantName,
                SessionId = MobileGlobalSettings.UserInfoDto.SessionId,
                Token = MobileGlobalSettings.UserInfoDto.AccessToken,
                Discriminator = "All",
                MobileNo = !string.IsNullOrEmpty(MobileGlobalSettings.UserInfoDto.Mobile?.Trim()) ? MobileGlobalSettings.UserInfoDto.Mobile.Trim() : "9000000000",
                feepostdata = pgFeeRequestList,
                SchoolId = MobileGlobalSettings.UserInfoDto.SchoolId,
            };

            // Both PayFast and AggrePay navigate to the PayFastView route with the request passed
            // as "PGRequestDto". An empty request list, or any other gateway type, shows the
            // partial-payment warning instead.
            if (pgFeeRequestList.Count > 0 && PGType == PGType.PayFastGateWay)
            {
                await NavigationService.NavigateToAsync($"//{PageEnum.StudentFeeSummary}/{PageEnum.PayFastView}", new Dictionary<string, object>
                {
                    ["PGRequestDto"] = requestDto
                });
            }
            else if (pgFeeRequestList.Count > 0 && PGType == PGType.AggrePayGateway)
            {
                await NavigationService.NavigateToAsync($"//{PageEnum.StudentFeeSummary}/{PageEnum.PayFastView}", new Dictionary<string, object>
                {
                    ["PGRequestDto"] = requestDto
                });
                IsLoading = false;
            }
            else
            {
                AlertService.ShowAlert("Warning", "Partial fee payment is disabled. Please contact to your institute office.", "OK");
            }
            // Reached after the navigation or the alert, so IsLoading is cleared on each path.
            IsLoading = false;
        }
        /// <summary>
        /// Set while CheckedChangedAsync rewrites the flags, so checked-change events raised by
        /// those writes are ignored.
        /// </summary>
        bool _isListUpdating { get; set; }

        /// <summary>
        /// Runs when a group's check box changes. itemList is non-empty only when obj is in
        /// _feeGroupList and its IsChecked no longer matches IsPaid, meaning the user has just
        /// flipped it; settled, disabled groups are ignored.
        /// </summary>
        private async void CheckedChangedAsync(FeeGroup obj)
        {
            IsLoading = true;
            var itemList = _feeGroupList.Where(x => x == obj && x.IsPaid != obj.IsChecked).ToList();
            if (obj != null && obj.IsEnabled && !_isListUpdating && itemList.Any())
            {
                _isListUpdating = true;
                // Checking a group also selects every enabled group with a lower or equal
                // SemesterQGroupId, and unchecking clears every enabled group with a higher or
                // equal one. With enabled groups 1, 2 and 3, checking 2 selects 1 and 2;
                // unchecking 1 then clears all three.
                if (obj.IsChecked)
                {
                    foreach (var item in _feeGroupList.Where(s => s.IsEnabled && s.SemesterQGroupId <= obj.SemesterQGroupId))
                    {
                        _feeGroupList.FirstOrDefault(s => s.SemesterQGroupId == item.SemesterQGroupId).IsPaid = true;
                        _feeGroupList.FirstOrDefault(s => s.SemesterQGroupId == item.SemesterQGroupId).IsChecked = true;
                    }
                }
                else
                {

                    foreach (var item in _feeGroupList.Where(s => s.IsEnabled && s.SemesterQGroupId >= obj.SemesterQGroupId))
                    {
                        _feeGroupList.FirstOrDefault(s => s.SemesterQGroupId == item.SemesterQGroupId).IsPaid = false;
                        _feeGroupList.FirstOrDefault(s => s.SemesterQGroupId == item.SemesterQGroupId).IsChecked = false;
                    }
                }
                // Despite their names, SumcreditAmount holds the debits and SumDebitAmount the
                // credits; the label shows debits minus credits.
                var SumcreditAmount = 0m;
                var SumDebitAmount = 0m;
                // The total covers all enabled, selected groups: debits of 1500 and credits of 200
                // give the label "Pay Fee -1300/-".
                foreach (var feeList in _feeGroupList.Where(s => s.IsEnabled && s.IsPaid))
                {
                    SumcreditAmount += feeList.Where(s => s.cdflag == "D").Sum(d => d.amount);
                    SumDebitAmount += feeList.Where(s => s.cdflag == "C").Sum(d => d.amount);
                }
                PayFeeText = $"Pay Fee -{SumcreditAmount - SumDebitAmount}/-";



                _isListUpdating = false;
                // Enabled after any accepted change, including one that leaves nothing selected;
                // PayFeeAsync then shows the warning because no request has a positive amount.
                PayFeeEnabled = true;
                FeeGroupList = new ObservableCollection<FeeGroup>(_feeGroupList);
                OnPropertyChanged("FeeGroupList");
            }
            IsLoading = false;
        }

        /// <summary>
        /// Every appearance reloads the fees, which also resets the selection and the Pay Fee
        /// label.
        /// </summary>
        public override void OnAppearing(object parameter)
        {
            base.OnAppearing(parameter);
            RefreshCommand.Execute(this);
        }
    }
}
