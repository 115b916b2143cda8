namespace WELNETEC.Devices.AccessService {
    using System.Runtime.Serialization;

    // The data contracts of IAccessService, with the members the callers (023, 024, 005) read and
    // write. Same data-contract namespace as the enums beside them.

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class UserInfo {
        [DataMember] public int Key { get; set; }
        [DataMember] public string UserID { get; set; }
        [DataMember] public string FirstName { get; set; }
        [DataMember] public string LastName { get; set; }
        [DataMember] public string PINCode { get; set; }
    }

    /// <summary>A user field as sent with UpdateUser: field id, value and what to do with it.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class UserField {
        [DataMember] public int Id { get; set; }
        [DataMember] public string Value { get; set; }
        [DataMember] public FieldAction Action { get; set; }
    }

    /// <summary>A stored user field: Id is the field id, Key the field record's key.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class UserFieldInfo {
        [DataMember] public int Key { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string Value { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class CardInfo {
        [DataMember] public int Key { get; set; }
        [DataMember] public int UserKey { get; set; }
        [DataMember] public int ProfileKey { get; set; }
        [DataMember] public CardStatus Status { get; set; }
        [DataMember] public string CardNumber { get; set; }
        [DataMember] public string SystemNumber { get; set; }
        [DataMember] public string VersionNumber { get; set; }
        [DataMember] public string MiscNumber { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class CardProfileInfo {
        [DataMember] public int Key { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class AccessGroupInfo {
        [DataMember] public int Key { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class MembershipInfo {
        [DataMember] public int AccessGroupKey { get; set; }
    }

    // Named by operations nobody here calls; no member of theirs is read.
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class ServiceVersion { }
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class UserImagesInfo { }
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public class UserFieldIdInfo { }
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELNETEC.Devices.AccessService")]
    public enum TextFormat : int { }
}
