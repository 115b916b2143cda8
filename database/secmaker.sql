-- The separate card database that 005 SecMaker.cs reaches through ApplicationVariables.NET_ID_CONNECTIONSTRING
-- (used when that setting is on). T-SQL, as SQL Server takes it; it is not part of the main database.

-- Organisations listed in the photostation form (lueOrganizations: DisplayMember org_name, ValueMember orgs_id;
-- photostations.organization keeps the chosen orgs_id).
CREATE TABLE [dbo].[orgs] (
    [orgs_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [org_name] nvarchar(255) NULL
)
GO

-- Card holders, matched on usr_snr (the person number); createNetIdUser adds or overwrites them through
-- SqlCommandBuilder, so usrs_id is the key it updates by.
CREATE TABLE [dbo].[usrs] (
    [usrs_id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [usr_snr] nvarchar(255) NULL,
    [usr_disp_name] nvarchar(255) NULL,
    [usr_uniq_name] nvarchar(255) NULL,
    [orgs_id] int NULL,
    [usr_img_id] uniqueidentifier NULL
)
GO

-- Card holder photos, keyed by the newid() value stored in usrs.usr_img_id.
CREATE TABLE [dbo].[usr_imgs] (
    [usr_img_id] uniqueidentifier NOT NULL PRIMARY KEY,
    [usr_img_binary] varbinary(max) NULL,
    [usr_img_datetime] datetime NULL,
    [usr_img_type_id] int NULL
)
GO
