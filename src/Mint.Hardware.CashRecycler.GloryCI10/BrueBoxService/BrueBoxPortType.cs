#pragma warning disable 1591

namespace BrueBoxService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.glory.co.jp/bruebox.wsdl", ConfigurationName="BrueBoxService.BrueBoxPortType")]
    public interface BrueBoxPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="OccupyOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.OccupyOperationResponse> OccupyOperationAsync(BrueBoxService.OccupyOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReleaseOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.ReleaseOperationResponse> ReleaseOperationAsync(BrueBoxService.ReleaseOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.GetStatusResponse> GetStatusAsync(BrueBoxService.GetStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="OpenOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.OpenOperationResponse> OpenOperationAsync(BrueBoxService.OpenOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CloseOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.CloseOperationResponse> CloseOperationAsync(BrueBoxService.CloseOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ChangeOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.ChangeOperationResponse> ChangeOperationAsync(BrueBoxService.ChangeOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ChangeCancelOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.ChangeCancelOperationResponse> ChangeCancelOperationAsync(BrueBoxService.ChangeCancelOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="StartCashinOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.StartCashinOperationResponse> StartCashinOperationAsync(BrueBoxService.StartCashinOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EndCashinOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.EndCashinOperationResponse> EndCashinOperationAsync(BrueBoxService.EndCashinOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CashinCancelOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.CashinCancelOperationResponse> CashinCancelOperationAsync(BrueBoxService.CashinCancelOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CashoutOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.CashoutOperationResponse> CashoutOperationAsync(BrueBoxService.CashoutOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="InventoryOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.InventoryOperationResponse> InventoryOperationAsync(BrueBoxService.InventoryOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.ResetOperationResponse> ResetOperationAsync(BrueBoxService.ResetOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CollectOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.CollectOperationResponse> CollectOperationAsync(BrueBoxService.CollectOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CounterClearOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.CounterClearOperationResponse> CounterClearOperationAsync(BrueBoxService.CounterClearOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RegisterEventOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.RegisterEventOperationResponse> RegisterEventOperationAsync(BrueBoxService.RegisterEventOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UnRegisterEventOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.UnRegisterEventOperationResponse> UnRegisterEventOperationAsync(BrueBoxService.UnRegisterEventOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EventNotificationStatusOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.EventNotificationStatusOperationResponse> EventNotificationStatusOperationAsync(BrueBoxService.EventNotificationStatusOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoginUserOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.LoginUserOperationResponse> LoginUserOperationAsync(BrueBoxService.LoginUserOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogoutUserOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.LogoutUserOperationResponse> LogoutUserOperationAsync(BrueBoxService.LogoutUserOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RomVersionOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.RomVersionOperationResponse> RomVersionOperationAsync(BrueBoxService.RomVersionOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="StartDownloadOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.StartDownloadOperationResponse> StartDownloadOperationAsync(BrueBoxService.StartDownloadOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="StartLogreadOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.StartLogreadOperationResponse> StartLogreadOperationAsync(BrueBoxService.StartLogreadOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateManualDepositTotalOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.UpdateManualDepositTotalOperationResponse> UpdateManualDepositTotalOperationAsync(BrueBoxService.UpdateManualDepositTotalOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RefreshSalesTotalOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.RefreshSalesTotalOperationResponse> RefreshSalesTotalOperationAsync(BrueBoxService.RefreshSalesTotalOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReturnCashOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.ReturnCashResponse> ReturnCashOperationAsync(BrueBoxService.ReturnCashRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EnableDenomOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.EnableDenomResponse> EnableDenomOperationAsync(BrueBoxService.EnableDenomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DisableDenomOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.DisableDenomResponse> DisableDenomOperationAsync(BrueBoxService.DisableDenomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PowerControlOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.PowerControlResponse> PowerControlOperationAsync(BrueBoxService.PowerControlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdjustTimeOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.AdjustTimeResponse> AdjustTimeOperationAsync(BrueBoxService.AdjustTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="StartReplenishmentFromEntranceOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.StartReplenishmentFromEntranceOperationResponse> StartReplenishmentFromEntranceOperationAsync(BrueBoxService.StartReplenishmentFromEntranceOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EndReplenishmentFromEntranceOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.EndReplenishmentFromEntranceOperationResponse> EndReplenishmentFromEntranceOperationAsync(BrueBoxService.EndReplenishmentFromEntranceOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReplenishmentFromEntranceCancelOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.ReplenishmentFromEntranceCancelOperationResponse> ReplenishmentFromEntranceCancelOperationAsync(BrueBoxService.ReplenishmentFromEntranceCancelOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="StartReplenishmentFromCassetteOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.StartReplenishmentFromCassetteOperationResponse> StartReplenishmentFromCassetteOperationAsync(BrueBoxService.StartReplenishmentFromCassetteOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EndReplenishmentFromCassetteOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.EndReplenishmentFromCassetteOperationResponse> EndReplenishmentFromCassetteOperationAsync(BrueBoxService.EndReplenishmentFromCassetteOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LockUnitOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.LockUnitOperationResponse> LockUnitOperationAsync(BrueBoxService.LockUnitOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UnLockUnitOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.UnLockUnitOperationResponse> UnLockUnitOperationAsync(BrueBoxService.UnLockUnitOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="OpenExitCoverOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.OpenExitCoverOperationResponse> OpenExitCoverOperationAsync(BrueBoxService.OpenExitCoverOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CloseExitCoverOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.CloseExitCoverOperationResponse> CloseExitCoverOperationAsync(BrueBoxService.CloseExitCoverOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EventOfflineRecoveryOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.EventOfflineRecoveryOperationResponse> EventOfflineRecoveryOperationAsync(BrueBoxService.EventOfflineRecoveryOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetExchangeRateOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.SetExchangeRateOperationResponse> SetExchangeRateOperationAsync(BrueBoxService.SetExchangeRateOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateSettingFileOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<BrueBoxService.UpdateSettingFileOperationResponse> UpdateSettingFileOperationAsync(BrueBoxService.UpdateSettingFileOperationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "SetRestrictionOperation", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        System.Threading.Tasks.Task<BrueBoxService.SetRestrictionOperationResponse> SetRestrictionOperationAsync(BrueBoxService.SetRestrictionOperationRequest request);
    }
}
