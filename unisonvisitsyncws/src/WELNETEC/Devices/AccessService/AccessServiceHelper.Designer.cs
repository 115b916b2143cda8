namespace WELNETEC.Devices.AccessService {

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AccessFlags", Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public enum AccessFlags : int {
        [System.Runtime.Serialization.EnumMember]
        None = 0,
        [System.Runtime.Serialization.EnumMember]
        AllowArm = 1,
        [System.Runtime.Serialization.EnumMember]
        AllowDisarm = 2,
        [System.Runtime.Serialization.EnumMember]
        ExtendedTimes = 4,
        [System.Runtime.Serialization.EnumMember]
        CommandControl = 8,
        [System.Runtime.Serialization.EnumMember]
        NoChange = 134217728,
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CardStatus", Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public enum CardStatus : int {
        [System.Runtime.Serialization.EnumMember]
        NoChange = 0,
        [System.Runtime.Serialization.EnumMember]
        Active = 1,
        [System.Runtime.Serialization.EnumMember]
        Blocked = 2,
        [System.Runtime.Serialization.EnumMember]
        Lost = 3,
        [System.Runtime.Serialization.EnumMember]
        Canceled = 4,
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "FieldAction", Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public enum FieldAction : int {
        [System.Runtime.Serialization.EnumMember]
        SetValue = 0,
        [System.Runtime.Serialization.EnumMember]
        AddValue = 1,
        [System.Runtime.Serialization.EnumMember]
        RemoveValue = 2,
        [System.Runtime.Serialization.EnumMember]
        Unknown = 3,
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SyncStatus", Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public enum SyncStatus : int {
        [System.Runtime.Serialization.EnumMember]
        None = 0,
        [System.Runtime.Serialization.EnumMember]
        UsersDirty = 1,
        [System.Runtime.Serialization.EnumMember]
        UserFieldsDirty = 2,
        [System.Runtime.Serialization.EnumMember]
        MembershipsDirty = 4,
        [System.Runtime.Serialization.EnumMember]
        AccessGroupsDirty = 8,
        [System.Runtime.Serialization.EnumMember]
        CardsDirty = 16,
        [System.Runtime.Serialization.EnumMember]
        UserImagesDirty = 32,
        [System.Runtime.Serialization.EnumMember]
        FirstBatch = 16777216,
        [System.Runtime.Serialization.EnumMember]
        AllDirty = 63,
    }
}
