-- Schema of the visitor-management database (T-SQL, as SQL Server takes it).
-- One table per table the code reads or writes, with the columns some line of the code uses.
-- Identity keys where the code inserts without an id; bit where it casts to bool; datetime for
-- dates; uniqueidentifier for newid() values; varbinary(max) where it reads byte[].
-- The card database that 005 SecMaker.cs reaches is in secmaker.sql beside this file.

CREATE TABLE [dbo].[app_settings] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [check_out_method] int NULL,
    [check_out_time] nvarchar(255) NULL,
    [color_checked_in] int NULL,
    [color_checked_out] int NULL,
    [color_rejected_application] int NULL,
    [color_temp_checked_out] int NULL,
    [color_visit_application] int NULL,
    [dashboard_open_on_start] bit NULL DEFAULT 0,
    [dashboard_show] bit NULL DEFAULT 0,
    [dashboard_todo_days] int NULL,
    [qr_code_field] int NULL,
    [qr_code_length] int NULL,
    [qr_code_type] int NULL,
    [system_email_password] nvarchar(255) NULL,
    [system_email_port] nvarchar(255) NULL,
    [system_email_priority] int NULL,
    [system_email_receivers_on_users_sync] nvarchar(max) NULL,
    [system_email_server_requires_authentication] bit NULL DEFAULT 0,
    [system_email_smtp_server] nvarchar(255) NULL,
    [system_email_use_ssl] int NULL,
    [system_email_username] nvarchar(255) NULL,
    [update_method] int NULL,
    [update_path] int NULL,
    [vk_cs] nvarchar(max) NULL,
    [web_portal_close_message] nvarchar(max) NULL,
    [web_portal_date_to_show] bit NULL DEFAULT 0,
    [web_portal_email_mandatory] bit NULL DEFAULT 0,
    [web_portal_email_show] bit NULL DEFAULT 0,
    [web_portal_enable] bit NULL DEFAULT 0,
    [web_portal_error_logins] int NULL,
    [web_portal_location_mandatory] bit NULL DEFAULT 0,
    [web_portal_location_show] bit NULL DEFAULT 0,
    [web_portal_mobile_mandatory] bit NULL DEFAULT 0,
    [web_portal_mobile_or_email_mandatory] bit NULL DEFAULT 0,
    [web_portal_mobile_show] bit NULL DEFAULT 0,
    [web_portal_organizer_show] bit NULL DEFAULT 0,
    [web_portal_reception_show] bit NULL DEFAULT 0,
    [web_portal_reset_password_enable] bit NULL DEFAULT 0,
    [web_portal_subject_mandatory] bit NULL DEFAULT 0,
    [web_portal_subject_show] bit NULL DEFAULT 0,
    [web_portal_telephone_show] bit NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[approvals] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date] datetime NULL,
    [facility] int NULL
)
GO

CREATE TABLE [dbo].[assigned_access_rights] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [access_right_id] int NULL,
    [access_right_name] nvarchar(255) NULL,
    [description] nvarchar(max) NULL,
    [visitor_group_id] int NULL
)
GO

CREATE TABLE [dbo].[camptrac] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [action] int NULL,
    [date_created] datetime NULL,
    [date_handled] datetime NULL,
    [deleteids] nvarchar(max) NULL,
    [facility] int NULL,
    [group_transactionid] uniqueidentifier NULL,
    [handled] int NULL,
    [ids] nvarchar(max) NULL,
    [notes] nvarchar(max) NULL,
    [source] tinyint NULL,
    [status] int NULL,
    [transactionid] uniqueidentifier NULL,
    [updateids] nvarchar(max) NULL,
    [visit] int NULL
)
GO

CREATE TABLE [dbo].[cisco_commands] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [action] int NULL,
    [date_created] datetime NULL,
    [date_handled] datetime NULL,
    [facility] int NULL,
    [handled] int NULL,
    [result] nvarchar(max) NULL,
    [status] int NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[clients] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [carplate_printer] nvarchar(255) NULL,
    [description] nvarchar(max) NULL,
    [disable_scanner_printouts] bit NULL DEFAULT 0,
    [enable_scanner] bit NULL DEFAULT 0,
    [enabled] int NULL,
    [facility] int NULL,
    [location] nvarchar(255) NULL,
    [printer] nvarchar(255) NULL,
    [scanner_action] int NULL,
    [scanner_baud_rate] int NULL,
    [scanner_databites] int NULL,
    [scanner_handshake] nvarchar(255) NULL,
    [scanner_parity] nvarchar(255) NULL,
    [scanner_port] nvarchar(255) NULL,
    [scanner_sound] bit NULL DEFAULT 0,
    [scanner_stoppbites] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[commands] (
    [card_id] int NULL,
    [command] nvarchar(255) NULL,
    [date] datetime NULL,
    [notes] nvarchar(max) NULL,
    [source] tinyint NULL,
    [terminal_id] int NULL,
    [transactionid] uniqueidentifier NULL,
    [user_id] int NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[company] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [address] nvarchar(255) NULL,
    [afm] nvarchar(255) NULL,
    [city] nvarchar(255) NULL,
    [country] nvarchar(255) NULL,
    [doy] nvarchar(255) NULL,
    [email] nvarchar(255) NULL,
    [fax] nvarchar(255) NULL,
    [fullname] nvarchar(255) NULL,
    [phone1] nvarchar(255) NULL,
    [phone2] nvarchar(255) NULL,
    [subject] nvarchar(255) NULL,
    [title] nvarchar(255) NULL,
    [tk] nvarchar(255) NULL,
    [website] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[counter] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [action] int NULL,
    [date] datetime NULL,
    [facility] int NULL,
    [ptype] int NULL,
    [source] tinyint NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[countries] (
    [country_code] nvarchar(255) NULL,
    [country_name] nvarchar(255) NULL,
    [ord] int NULL
)
GO

CREATE TABLE [dbo].[customer_camptrac_ar] (
    [access_right] int NULL,
    [ar_type] int NULL,
    [customer_id] int NULL
)
GO

CREATE TABLE [dbo].[customer_groups] (
    [code] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[customer_locations] (
    [customer] int NULL,
    [location] int NULL
)
GO

CREATE TABLE [dbo].[customers] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [add_ar_checkin] bit NULL DEFAULT 0,
    [addr_city] nvarchar(255) NULL,
    [addr_country] nvarchar(255) NULL,
    [addr_street] nvarchar(255) NULL,
    [addr_tk] nvarchar(255) NULL,
    [afm] nvarchar(255) NULL,
    [card_group_id] int NULL,
    [code] nvarchar(255) NULL,
    [date_edited] datetime NULL,
    [date_reg] datetime NULL,
    [email] nvarchar(255) NULL,
    [fax] nvarchar(255) NULL,
    [form_carplate] nvarchar(255) NULL,
    [form_visitor] nvarchar(255) NULL,
    [fullname] nvarchar(255) NULL,
    [logout_minutes] int NULL,
    [notes] nvarchar(max) NULL,
    [phone] nvarchar(255) NULL,
    [phone_mobile] nvarchar(255) NULL,
    [pincode] nvarchar(255) NULL,
    [printer_carplate] nvarchar(255) NULL,
    [printer_visitor] nvarchar(255) NULL,
    [qr_code_enabled] int NULL,
    [qr_code_group_id] int NULL,
    [rco_accessgroup] nvarchar(255) NULL,
    [rco_kone_accessgroup] nvarchar(255) NULL,
    [rco_kone_def_floor] nvarchar(255) NULL,
    [source] tinyint NULL,
    [valid_after_minutes] int NULL,
    [valid_before_minutes] int NULL
)
GO

CREATE TABLE [dbo].[email_templates] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [attachment] int NULL,
    [description] nvarchar(max) NULL,
    [facility] int NULL,
    [filename] nvarchar(255) NULL,
    [ics] bit NULL DEFAULT 0,
    [message] nvarchar(max) NULL,
    [message_caption] nvarchar(max) NULL,
    [subject] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[employee_locations] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [employee] int NULL,
    [location] int NULL
)
GO

CREATE TABLE [dbo].[employees] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [active] int NULL,
    [ad_user] nvarchar(255) NULL,
    [additional_emails] nvarchar(max) NULL,
    [adress] nvarchar(255) NULL,
    [at_cardholder_id] int NULL,
    [camptrac_account_id] int NULL,
    [cardnumber] nvarchar(255) NULL,
    [city] nvarchar(255) NULL,
    [country] nvarchar(255) NULL,
    [customer_code] nvarchar(255) NULL,
    [customer_id] int NULL,
    [date_edited] datetime NULL,
    [date_reg] datetime NULL,
    [default_location] int NULL,
    [department] nvarchar(255) NULL,
    [email] nvarchar(255) NULL,
    [employee_guid] uniqueidentifier NULL,
    [employee_number] nvarchar(255) NULL,
    [fullname] nvarchar(255) NULL,
    [host] int NULL,
    [mobile] nvarchar(255) NULL,
    [name] nvarchar(255) NULL,
    [personnumber] nvarchar(255) NULL,
    [phone] nvarchar(255) NULL,
    [postcode] nvarchar(255) NULL,
    [source] tinyint NULL,
    [surname] nvarchar(255) NULL,
    [transaction_id] uniqueidentifier NULL,
    [web_active] int NULL,
    [web_failed_logins] nvarchar(255) NULL,
    [web_password] nvarchar(255) NULL,
    [web_username] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[employees_cards] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [employee_id] int NULL,
    [valid_from] datetime NULL,
    [valid_to] datetime NULL
)
GO

CREATE TABLE [dbo].[errorlog] (
    [clclevel] nvarchar(255) NULL,
    [datetime] datetime NULL,
    [description] nvarchar(max) NULL,
    [form] nvarchar(255) NULL,
    [userid] int NULL
)
GO

CREATE TABLE [dbo].[evacuation_visits] (
    [evacuation_id] int NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[k_commands] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [action] int NULL,
    [date_created] datetime NULL,
    [date_handled] datetime NULL,
    [facility] int NULL,
    [handled] int NULL,
    [notes] nvarchar(max) NULL,
    [params] nvarchar(max) NULL,
    [source] tinyint NULL,
    [status] int NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[l_commands] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [action] int NULL,
    [date_created] datetime NULL,
    [date_handled] datetime NULL,
    [facility] int NULL,
    [handled] int NULL,
    [notes] nvarchar(max) NULL,
    [params] nvarchar(max) NULL,
    [status] int NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[keyboard] (
    [code] nvarchar(255) NULL,
    [shortcut] int NULL
)
GO

CREATE TABLE [dbo].[keyboard_keys] (
    [code] int NULL,
    [description] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[languages] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [additional_btn_ok] nvarchar(255) NULL,
    [additional_button_cancel] nvarchar(255) NULL,
    [additional_web_accept_gdpr] nvarchar(255) NULL,
    [additional_web_accept_nda] nvarchar(255) NULL,
    [additional_web_btn_ok] nvarchar(255) NULL,
    [additional_web_title] nvarchar(255) NULL,
    [additional_window_title] nvarchar(255) NULL,
    [alarm_admin_amp] nvarchar(255) NULL,
    [alarm_admin_col_info] nvarchar(255) NULL,
    [alarm_admin_col_visitor] nvarchar(255) NULL,
    [alarm_admin_nbo] nvarchar(255) NULL,
    [alarm_admin_sa] nvarchar(255) NULL,
    [alarm_admin_title] nvarchar(255) NULL,
    [alarm_amp] nvarchar(255) NULL,
    [alarm_host_amp] nvarchar(255) NULL,
    [alarm_host_col_info] nvarchar(255) NULL,
    [alarm_host_col_visitor] nvarchar(255) NULL,
    [alarm_host_name] nvarchar(255) NULL,
    [alarm_host_nbo] nvarchar(255) NULL,
    [alarm_host_sa] nvarchar(255) NULL,
    [alarm_host_time] nvarchar(255) NULL,
    [alarm_host_title] nvarchar(255) NULL,
    [alarm_message_mp] nvarchar(max) NULL,
    [alarm_message_nvf] nvarchar(max) NULL,
    [alarm_message_success] nvarchar(max) NULL,
    [alarm_message_sww] nvarchar(max) NULL,
    [alarm_message_updated] nvarchar(max) NULL,
    [alarm_name] nvarchar(255) NULL,
    [alarm_nbo] nvarchar(255) NULL,
    [alarm_no] nvarchar(255) NULL,
    [alarm_sa] nvarchar(255) NULL,
    [alarm_time] nvarchar(255) NULL,
    [alarm_title] nvarchar(255) NULL,
    [alarm_title_info] nvarchar(255) NULL,
    [alarm_title_warning] nvarchar(255) NULL,
    [alarm_yes] nvarchar(255) NULL,
    [alarm_yes2] nvarchar(255) NULL,
    [caption_company] nvarchar(255) NULL,
    [caption_department] nvarchar(255) NULL,
    [caption_host] nvarchar(255) NULL,
    [cfield1] nvarchar(255) NULL,
    [cfield10] nvarchar(255) NULL,
    [cfield11] nvarchar(255) NULL,
    [cfield12] nvarchar(255) NULL,
    [cfield13] nvarchar(255) NULL,
    [cfield14] nvarchar(255) NULL,
    [cfield15] nvarchar(255) NULL,
    [cfield2] nvarchar(255) NULL,
    [cfield3] nvarchar(255) NULL,
    [cfield4] nvarchar(255) NULL,
    [cfield5] nvarchar(255) NULL,
    [cfield6] nvarchar(255) NULL,
    [cfield7] nvarchar(255) NULL,
    [cfield8] nvarchar(255) NULL,
    [cfield9] nvarchar(255) NULL,
    [chk1] nvarchar(255) NULL,
    [chk2] nvarchar(255) NULL,
    [chk3] nvarchar(255) NULL,
    [chk4] nvarchar(255) NULL,
    [default_lang] int NULL,
    [description] nvarchar(max) NULL,
    [ef1] nvarchar(255) NULL,
    [ef2] nvarchar(255) NULL,
    [ef3] nvarchar(255) NULL,
    [ef4] nvarchar(255) NULL,
    [enabled] int NULL,
    [facility] int NULL,
    [field1] nvarchar(255) NULL,
    [field10] nvarchar(255) NULL,
    [field11] nvarchar(255) NULL,
    [field2] nvarchar(255) NULL,
    [field3] nvarchar(255) NULL,
    [field4] nvarchar(255) NULL,
    [field5] nvarchar(255) NULL,
    [field6] nvarchar(255) NULL,
    [field7] nvarchar(255) NULL,
    [field8] nvarchar(255) NULL,
    [field9] nvarchar(255) NULL,
    [image] varbinary(max) NULL,
    [lan_code] nvarchar(255) NULL,
    [lt_btn1] nvarchar(max) NULL,
    [lt_btn2] nvarchar(max) NULL,
    [lt_btn3] nvarchar(max) NULL,
    [lt_msg] nvarchar(max) NULL,
    [lt_pincode_btn_cancel] nvarchar(max) NULL,
    [lt_pincode_btn_ok] nvarchar(max) NULL,
    [lt_pincode_subtitle] nvarchar(max) NULL,
    [lt_pincode_title] nvarchar(max) NULL,
    [lt_pnr_btn_cancel] nvarchar(max) NULL,
    [lt_pnr_btn_ok] nvarchar(max) NULL,
    [lt_pnr_subtitle] nvarchar(max) NULL,
    [lt_pnr_subtitle_o2] nvarchar(max) NULL,
    [lt_pnr_title] nvarchar(max) NULL,
    [lt_pnr_title_o2] nvarchar(max) NULL,
    [lt_scs] nvarchar(max) NULL,
    [lt_subtitle1] nvarchar(max) NULL,
    [lt_title1] nvarchar(max) NULL,
    [nda_window_btn_approve] nvarchar(255) NULL,
    [nda_window_btn_cancel] nvarchar(255) NULL,
    [nda_window_btn_close] nvarchar(255) NULL,
    [placeholder_mobile] nvarchar(255) NULL,
    [ps_t1_1] nvarchar(255) NULL,
    [ps_t1_2] nvarchar(255) NULL,
    [ps_t1_3] nvarchar(255) NULL,
    [ps_t1_4] nvarchar(255) NULL,
    [ps_t2_1] nvarchar(255) NULL,
    [ps_t2_2] nvarchar(255) NULL,
    [ps_t2_3] nvarchar(255) NULL,
    [ps_t2_4] nvarchar(255) NULL,
    [ps_t2_5] nvarchar(255) NULL,
    [ps_t2_6] nvarchar(255) NULL,
    [ps_t2_7] nvarchar(255) NULL,
    [ps_t2_8] nvarchar(255) NULL,
    [ps_t3_1] nvarchar(255) NULL,
    [ps_t3_2] nvarchar(255) NULL,
    [ps_t4_1] nvarchar(255) NULL,
    [ps_t4_2] nvarchar(255) NULL,
    [ps_t4_3] nvarchar(255) NULL,
    [ps_t4_4] nvarchar(255) NULL,
    [ps_t4_5] nvarchar(255) NULL,
    [ps_t4_6] nvarchar(255) NULL,
    [ps_t5_1] nvarchar(255) NULL,
    [ps_t5_2] nvarchar(255) NULL,
    [show_order] int NULL,
    [tci_ci_text] nvarchar(255) NULL,
    [tci_ci_title] nvarchar(255) NULL,
    [tci_co_text] nvarchar(255) NULL,
    [tci_co_title] nvarchar(255) NULL,
    [tci_nf_text] nvarchar(255) NULL,
    [tci_nf_title] nvarchar(255) NULL,
    [tci_nt_text] nvarchar(255) NULL,
    [tci_nt_title] nvarchar(255) NULL,
    [ts_accept_nda] nvarchar(255) NULL,
    [ts_accept_terms] nvarchar(255) NULL,
    [ts_btn_back] nvarchar(255) NULL,
    [ts_btn_checkin] nvarchar(255) NULL,
    [ts_btn_clear] nvarchar(255) NULL,
    [ts_btn_queue] nvarchar(255) NULL,
    [ts_msg_text] nvarchar(max) NULL,
    [ts_msg_title] nvarchar(max) NULL,
    [ts_show_nda] nvarchar(255) NULL,
    [ts_show_terms] nvarchar(255) NULL,
    [ts_text] nvarchar(255) NULL,
    [ts_text2] nvarchar(255) NULL,
    [ts_title] nvarchar(255) NULL,
    [ts_title2] nvarchar(255) NULL,
    [warning_message] nvarchar(max) NULL,
    [wifi_check] nvarchar(255) NULL,
    [xfield1] nvarchar(255) NULL,
    [xfield10] nvarchar(255) NULL,
    [xfield2] nvarchar(255) NULL,
    [xfield3] nvarchar(255) NULL,
    [xfield4] nvarchar(255) NULL,
    [xfield5] nvarchar(255) NULL,
    [xfield6] nvarchar(255) NULL,
    [xfield7] nvarchar(255) NULL,
    [xfield8] nvarchar(255) NULL,
    [xfield9] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[license] (
    [license] nvarchar(255) NULL,
    [type] int NULL
)
GO

CREATE TABLE [dbo].[location_printouts] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [facility] int NULL,
    [printer] nvarchar(255) NULL,
    [printout] nvarchar(max) NULL,
    [show_order] int NULL
)
GO

CREATE TABLE [dbo].[locations] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [act_enabled] bit NULL DEFAULT 0,
    [ad_action_not_in_list] int NULL,
    [ad_code] nvarchar(255) NULL,
    [ad_company] nvarchar(255) NULL,
    [ad_create_pwd] bit NULL DEFAULT 0,
    [ad_domain] nvarchar(255) NULL,
    [ad_enabled] bit NULL DEFAULT 0,
    [ad_group] nvarchar(255) NULL,
    [ad_order] int NULL,
    [ad_password] nvarchar(255) NULL,
    [ad_set_web_settings_others] bit NULL DEFAULT 0,
    [ad_time] nvarchar(255) NULL,
    [ad_user_web_enabled] bit NULL DEFAULT 0,
    [ad_username] nvarchar(255) NULL,
    [additional_fields] nvarchar(max) NULL,
    [alarm_email_admin] int NULL,
    [alarm_send_enabled] bit NULL DEFAULT 0,
    [alarm_sms] int NULL,
    [alarm_sms_host] int NULL,
    [alarm_update_status] int NULL,
    [alarm_web_language] int NULL,
    [appl_receiver] int NULL,
    [auto_log_out] bit NULL DEFAULT 0,
    [azure_ad_action_not_in_list] int NULL,
    [azure_ad_clientid] nvarchar(255) NULL,
    [azure_ad_company] nvarchar(255) NULL,
    [azure_ad_create_pwd] bit NULL DEFAULT 0,
    [azure_ad_enable] bit NULL DEFAULT 0,
    [azure_ad_group] nvarchar(255) NULL,
    [azure_ad_group_code] nvarchar(255) NULL,
    [azure_ad_order] int NULL,
    [azure_ad_password] nvarchar(255) NULL,
    [azure_ad_secretid] nvarchar(255) NULL,
    [azure_ad_set_web_settings_others] bit NULL DEFAULT 0,
    [azure_ad_tenantid] nvarchar(255) NULL,
    [azure_ad_time] nvarchar(255) NULL,
    [azure_ad_url] nvarchar(255) NULL,
    [azure_ad_user_web_enable] bit NULL DEFAULT 0,
    [azure_ad_username] nvarchar(255) NULL,
    [azure_ad_users_action_not_in_list] int NULL,
    [azure_ad_users_enable] bit NULL DEFAULT 0,
    [azure_ad_users_order] int NULL,
    [azure_ad_users_status_on_created] int NULL,
    [azure_ad_users_time] nvarchar(255) NULL,
    [behavior] int NULL,
    [camptrac_ar_company] nvarchar(255) NULL,
    [camptrac_auto_sync] bit NULL DEFAULT 0,
    [camptrac_company_from_account] bit NULL DEFAULT 0,
    [camptrac_customer_id] int NULL,
    [camptrac_enabled] bit NULL DEFAULT 0,
    [camptrac_sync_company] nvarchar(255) NULL,
    [camptrac_url] nvarchar(255) NULL,
    [camptrac_web_key] nvarchar(255) NULL,
    [cavisit_web_api_key] nvarchar(255) NULL,
    [cisco_delete_on_checkout] bit NULL DEFAULT 0,
    [cisco_enabled] bit NULL DEFAULT 0,
    [cisco_group_code] nvarchar(255) NULL,
    [cisco_guest_type] nvarchar(255) NULL,
    [cisco_location] nvarchar(255) NULL,
    [cisco_password] nvarchar(255) NULL,
    [cisco_password_length] int NULL,
    [cisco_password_letters] int NULL,
    [cisco_password_type] int NULL,
    [cisco_portal_id] nvarchar(255) NULL,
    [cisco_random_credentials] bit NULL DEFAULT 0,
    [cisco_url] nvarchar(255) NULL,
    [cisco_username] nvarchar(255) NULL,
    [cisco_username_length] int NULL,
    [cisco_username_letters] int NULL,
    [cisco_username_type] int NULL,
    [cisco_visit_reason] nvarchar(255) NULL,
    [clearpass_f1] nvarchar(255) NULL,
    [clearpass_f2] nvarchar(255) NULL,
    [clearpass_f3] nvarchar(255) NULL,
    [clearpass_password] nvarchar(255) NULL,
    [clearpass_url] nvarchar(255) NULL,
    [clearpass_username] nvarchar(255) NULL,
    [cloud_code] nvarchar(255) NULL,
    [cloud_cs_encrypted] bit NULL DEFAULT 0,
    [def_checkout_minutes] int NULL,
    [description] nvarchar(max) NULL,
    [email_oauh2_client_id] nvarchar(255) NULL,
    [email_oauh2_enabled] bit NULL DEFAULT 0,
    [email_oauh2_tenant_id] nvarchar(255) NULL,
    [enable_additional_web] bit NULL DEFAULT 0,
    [enable_application_alerts] bit NULL DEFAULT 0,
    [enable_que_sms] bit NULL DEFAULT 0,
    [enabled] int NULL,
    [evvovo_web_api_id] int NULL,
    [gc_camptrac_enabled] bit NULL DEFAULT 0,
    [gc_delete_mail_days] int NULL,
    [gc_disable_host_notices] bit NULL DEFAULT 0,
    [gc_domains] nvarchar(255) NULL,
    [gc_enabled] bit NULL DEFAULT 0,
    [gc_exclude_domains] nvarchar(255) NULL,
    [gc_exclude_mails] nvarchar(255) NULL,
    [gc_host] int NULL,
    [gc_m_path] nvarchar(255) NULL,
    [gc_password] nvarchar(255) NULL,
    [gc_port] int NULL,
    [gc_priority] int NULL,
    [gc_smtp] nvarchar(255) NULL,
    [gc_smtp_auth] bit NULL DEFAULT 0,
    [gc_ssl] bit NULL DEFAULT 0,
    [gc_username] nvarchar(255) NULL,
    [gdpr_remove_after_days] int NULL,
    [group_code] nvarchar(255) NULL,
    [gdpr_remove_time] nvarchar(255) NULL,
    [hidden_fields] nvarchar(max) NULL,
    [host] int NULL,
    [host_type] int NULL,
    [image_extension] nvarchar(255) NULL,
    [image_logo] varbinary(max) NULL,
    [kone_api_password] nvarchar(255) NULL,
    [kone_api_password2] nvarchar(255) NULL,
    [kone_api_url] nvarchar(255) NULL,
    [kone_api_url2] nvarchar(255) NULL,
    [kone_api_user] nvarchar(255) NULL,
    [kone_api_user2] nvarchar(255) NULL,
    [kone_enable] bit NULL DEFAULT 0,
    [lime_api_key] nvarchar(255) NULL,
    [lime_enabled] bit NULL DEFAULT 0,
    [lime_sync_field] nvarchar(255) NULL,
    [lime_url] nvarchar(255) NULL,
    [long_date_format] nvarchar(255) NULL,
    [nv_access_key] nvarchar(255) NULL,
    [nv_country_code] nvarchar(255) NULL,
    [nv_enable] bit NULL DEFAULT 0,
    [nv_url] nvarchar(255) NULL,
    [oc_camptrac_enabled] bit NULL DEFAULT 0,
    [oc_delete_mail_days] int NULL,
    [oc_disable_host_notices] bit NULL DEFAULT 0,
    [oc_domains] nvarchar(255) NULL,
    [oc_enabled] bit NULL DEFAULT 0,
    [oc_exclude_domains] nvarchar(255) NULL,
    [oc_exclude_mails] nvarchar(255) NULL,
    [oc_host] int NULL,
    [oc_m_path] nvarchar(255) NULL,
    [oc_oauh2_client_id] nvarchar(255) NULL,
    [oc_oauh2_enabled] bit NULL DEFAULT 0,
    [oc_oauh2_tenant_id] nvarchar(255) NULL,
    [oc_password] nvarchar(255) NULL,
    [oc_port] int NULL,
    [oc_priority] int NULL,
    [oc_smtp] nvarchar(255) NULL,
    [oc_smtp_auth] bit NULL DEFAULT 0,
    [oc_ssl] bit NULL DEFAULT 0,
    [oc_username] nvarchar(255) NULL,
    [pa_enabled] bit NULL DEFAULT 0,
    [photo_email_template] int NULL,
    [photo_remove_after_days] int NULL,
    [print_badge_enterprise_check_in_qr] bit NULL DEFAULT 0,
    [que_numbers_before] int NULL,
    [que_print] int NULL,
    [rco_api_id] nvarchar(255) NULL,
    [rco_api_lang] nvarchar(255) NULL,
    [rco_api_password] nvarchar(255) NULL,
    [rco_api_system] nvarchar(255) NULL,
    [rco_api_to_kone_enable] bit NULL DEFAULT 0,
    [rco_api_type] nvarchar(255) NULL,
    [rco_api_url] nvarchar(255) NULL,
    [rco_api_user] nvarchar(255) NULL,
    [rco_card] nvarchar(255) NULL,
    [rco_enabled] bit NULL DEFAULT 0,
    [rco_filename] nvarchar(255) NULL,
    [rco_forbidden] nvarchar(255) NULL,
    [rco_path] nvarchar(255) NULL,
    [rco_pincode] nvarchar(255) NULL,
    [reminder] bit NULL DEFAULT 0,
    [reminder_days_before] int NULL,
    [reminder_minutes_before] int NULL,
    [reminder_time] nvarchar(255) NULL,
    [rtbf_enabled] bit NULL DEFAULT 0,
    [short_date_format] nvarchar(255) NULL,
    [single_sign_on] bit NULL DEFAULT 0,
    [sms_host_type_1] bit NULL DEFAULT 0,
    [sms_host_type_2] bit NULL DEFAULT 0,
    [sms_host_type_3] bit NULL DEFAULT 0,
    [sms_host_type_4] bit NULL DEFAULT 0,
    [sms_host_type_5] bit NULL DEFAULT 0,
    [sms_host_type_6] bit NULL DEFAULT 0,
    [sms_host_type_7] bit NULL DEFAULT 0,
    [temporary_check_out] bit NULL DEFAULT 0,
    [terms] nvarchar(max) NULL,
    [terms_doc_1] int NULL,
    [terms_doc_2] int NULL,
    [terms_enabled] bit NULL DEFAULT 0,
    [unifi_delete_on_checkout] bit NULL DEFAULT 0,
    [unifi_devices] int NULL,
    [unifi_enable] bit NULL DEFAULT 0,
    [unifi_extra_minutes] int NULL,
    [unifi_password] nvarchar(255) NULL,
    [unifi_site] nvarchar(255) NULL,
    [unifi_url] nvarchar(255) NULL,
    [unifi_username] nvarchar(255) NULL,
    [unison_action_not_in_list] int NULL,
    [unison_set_web_settings_others] bit NULL DEFAULT 0,
    [unison_sync_group] nvarchar(255) NULL,
    [unison_sync_priority] int NULL,
    [view_update_seconds] int NULL,
    [web_gdpr] int NULL,
    [web_nda] int NULL,
    [wifi_code] nvarchar(255) NULL,
    [wifi_enabled] bit NULL DEFAULT 0,
    [wifi_password] nvarchar(255) NULL,
    [wifi_port] nvarchar(255) NULL,
    [wifi_url] nvarchar(255) NULL,
    [wifi_username] nvarchar(255) NULL,
    [xfield_en_1] nvarchar(255) NULL,
    [xfield_en_2] nvarchar(255) NULL,
    [xfield_en_3] nvarchar(255) NULL,
    [xfield_en_4] nvarchar(255) NULL,
    [xfield_sv_1] nvarchar(255) NULL,
    [xfield_sv_2] nvarchar(255) NULL,
    [xfield_sv_3] nvarchar(255) NULL,
    [xfield_sv_4] nvarchar(255) NULL,
    [xfield_values_1] nvarchar(max) NULL,
    [xfield_values_2] nvarchar(max) NULL,
    [xfields] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[locations_entra_users_settings] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [entra_group] nvarchar(255) NULL,
    [facility] int NULL,
    [usergroup_id] int NULL
)
GO

CREATE TABLE [dbo].[locations_settings] (
    [accesstrack_company] nvarchar(255) NULL,
    [accesstrack_database] nvarchar(255) NULL,
    [accesstrack_host] nvarchar(255) NULL,
    [accesstrack_password] nvarchar(255) NULL,
    [accesstrack_username] nvarchar(255) NULL,
    [badge_printer] nvarchar(255) NULL,
    [carplate_printer] nvarchar(255) NULL,
    [check_out_minutes_per_company_enabled] bit NULL DEFAULT 0,
    [create_pdf_on_checkout] bit NULL DEFAULT 0,
    [email_password] nvarchar(255) NULL,
    [email_port] int NULL,
    [email_priority] int NULL,
    [email_server_requires_authentication] bit NULL DEFAULT 0,
    [email_smtp_server] nvarchar(255) NULL,
    [email_to_default_address_at_arrival] nvarchar(255) NULL,
    [email_to_host_on_creating_new_employee] int NULL,
    [email_to_host_on_delete_booking] int NULL,
    [email_to_host_on_prebooking] int NULL,
    [email_to_host_on_rebooking] int NULL,
    [email_to_host_on_reminder_booking] int NULL,
    [email_to_host_on_visitor_check_in] int NULL,
    [email_to_host_on_visitor_check_out] int NULL,
    [email_to_visitor_on_approved_application] int NULL,
    [email_to_visitor_on_delete_booking] int NULL,
    [email_to_visitor_on_prebooking] int NULL,
    [email_to_visitor_on_rebooking] int NULL,
    [email_to_visitor_on_rejected_application] int NULL,
    [email_to_visitor_on_reminder_booking] int NULL,
    [email_to_visitor_on_visitor_check_in] int NULL,
    [email_to_visitor_on_visitor_check_out] int NULL,
    [email_use_ssl] int NULL,
    [email_username] nvarchar(255) NULL,
    [emergency_print_enabled] bit NULL DEFAULT 0,
    [emergency_print_list] nvarchar(max) NULL,
    [emergency_printer] nvarchar(255) NULL,
    [emergency_receivers] nvarchar(max) NULL,
    [emergency_send_email_enabled] bit NULL DEFAULT 0,
    [emergency_sort_by] int NULL,
    [emergency_subject] nvarchar(255) NULL,
    [facility] int NOT NULL PRIMARY KEY,
    [no_print_badge_when_card_exists] bit NULL DEFAULT 0,
    [on_start_open_view] bit NULL DEFAULT 0,
    [parking_badge] nvarchar(255) NULL,
    [photostation_email_message] nvarchar(max) NULL,
    [photostation_email_subject] nvarchar(255) NULL,
    [print_badge_enabled] bit NULL DEFAULT 0,
    [print_parking_badge_enabled] bit NULL DEFAULT 0,
    [print_per_company_enabled] bit NULL DEFAULT 0,
    [show_confirm_box] bit NULL DEFAULT 0,
    [show_department_field] bit NULL DEFAULT 0,
    [show_printer_window] bit NULL DEFAULT 0,
    [sms_authentication] int NULL,
    [sms_gate_id] nvarchar(255) NULL,
    [sms_password] nvarchar(255) NULL,
    [sms_platform_id] nvarchar(255) NULL,
    [sms_platform_partner_id] nvarchar(255) NULL,
    [sms_provider] int NULL,
    [sms_send_refid] bit NULL DEFAULT 0,
    [sms_sender] nvarchar(255) NULL,
    [sms_to_host_on_delete_booking] int NULL,
    [sms_to_host_on_prebooking] int NULL,
    [sms_to_host_on_rebooking] int NULL,
    [sms_to_host_on_reminder] int NULL,
    [sms_to_host_on_visitor_check_in] int NULL,
    [sms_to_host_on_visitor_check_out] int NULL,
    [sms_to_receptionist_on_visit_application] int NULL,
    [sms_to_visitor_on_approved_application] int NULL,
    [sms_to_visitor_on_delete_booking] int NULL,
    [sms_to_visitor_on_prebooking] int NULL,
    [sms_to_visitor_on_rebooking] int NULL,
    [sms_to_visitor_on_rejected_application] int NULL,
    [sms_to_visitor_on_reminder] int NULL,
    [sms_to_visitor_on_visitor_check_in] int NULL,
    [sms_to_visitor_on_visitor_check_out] int NULL,
    [sms_type_of_number] int NULL,
    [sms_url] nvarchar(255) NULL,
    [sms_use_delivery_report] bit NULL DEFAULT 0,
    [sms_username] nvarchar(255) NULL,
    [terminal_logout_password] nvarchar(255) NULL,
    [undo_check_in_enabled] bit NULL DEFAULT 0,
    [undo_check_out_enabled] bit NULL DEFAULT 0,
    [unison_card_type_name] nvarchar(255) NULL,
    [unison_column_mappings] nvarchar(max) NULL,
    [unison_default_pincode] nvarchar(255) NULL,
    [unison_email_on_lock] nvarchar(255) NULL,
    [unison_expire_from] int NULL,
    [unison_expire_to] int NULL,
    [unison_host_column_id] nvarchar(255) NULL,
    [unison_import_keys] nvarchar(max) NULL,
    [unison_is_visitor_value] nvarchar(255) NULL,
    [unison_loan_card_column_id] int NULL,
    [unison_loan_card_minutes] int NULL,
    [unison_loan_card_prefix] nvarchar(255) NULL,
    [unison_loan_card_type_name] nvarchar(255) NULL,
    [unison_lock_card_email_receiver] nvarchar(255) NULL,
    [unison_path] nvarchar(255) NULL,
    [unison_photostation_card_type_name] nvarchar(255) NULL,
    [unison_photostation_import_keys] nvarchar(max) NULL,
    [unison_qrcode_card_type_name] nvarchar(255) NULL,
    [unison_qrcode_enabled] bit NULL DEFAULT 0,
    [unison_qrcode_length] int NULL,
    [unison_sync_company] nvarchar(255) NULL,
    [visitor_badge] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[locations_terminals_settings] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [appl_receiver] int NULL,
    [behavior] int NULL,
    [cfields] nvarchar(max) NULL,
    [create_card] bit NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [facility] int NULL,
    [gdpr] int NULL,
    [hidden_fields] nvarchar(max) NULL,
    [host] int NULL,
    [host_type] int NULL,
    [image_extension] int NULL,
    [image_logo] varbinary(max) NULL,
    [print_badge] bit NULL DEFAULT 0,
    [print_carplate_badge] bit NULL DEFAULT 0,
    [show_terms] bit NULL DEFAULT 0,
    [use_image_logo] bit NULL DEFAULT 0,
    [visit_type] int NULL,
    [xfields] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[locations_xfields] (
    [c1] bit NULL DEFAULT 0,
    [c10] bit NULL DEFAULT 0,
    [c10_en] nvarchar(255) NULL,
    [c10_sv] nvarchar(255) NULL,
    [c11] bit NULL DEFAULT 0,
    [c11_en] nvarchar(255) NULL,
    [c11_sv] nvarchar(255) NULL,
    [c12] bit NULL DEFAULT 0,
    [c12_en] nvarchar(255) NULL,
    [c12_sv] nvarchar(255) NULL,
    [c13] bit NULL DEFAULT 0,
    [c13_en] nvarchar(255) NULL,
    [c13_sv] nvarchar(255) NULL,
    [c14] bit NULL DEFAULT 0,
    [c14_en] nvarchar(255) NULL,
    [c14_sv] nvarchar(255) NULL,
    [c15] bit NULL DEFAULT 0,
    [c15_en] nvarchar(255) NULL,
    [c15_sv] nvarchar(255) NULL,
    [c1_en] nvarchar(255) NULL,
    [c1_sv] nvarchar(255) NULL,
    [c2] bit NULL DEFAULT 0,
    [c2_en] nvarchar(255) NULL,
    [c2_sv] nvarchar(255) NULL,
    [c3] bit NULL DEFAULT 0,
    [c3_en] nvarchar(255) NULL,
    [c3_sv] nvarchar(255) NULL,
    [c4] bit NULL DEFAULT 0,
    [c4_en] nvarchar(255) NULL,
    [c4_sv] nvarchar(255) NULL,
    [c5] bit NULL DEFAULT 0,
    [c5_en] nvarchar(255) NULL,
    [c5_sv] nvarchar(255) NULL,
    [c6] bit NULL DEFAULT 0,
    [c6_en] nvarchar(255) NULL,
    [c6_sv] nvarchar(255) NULL,
    [c7] bit NULL DEFAULT 0,
    [c7_en] nvarchar(255) NULL,
    [c7_sv] nvarchar(255) NULL,
    [c8] bit NULL DEFAULT 0,
    [c8_en] nvarchar(255) NULL,
    [c8_sv] nvarchar(255) NULL,
    [c9] bit NULL DEFAULT 0,
    [c9_en] nvarchar(255) NULL,
    [c9_sv] nvarchar(255) NULL,
    [company_mandatory] bit NULL DEFAULT 0,
    [default_same_company] bit NULL DEFAULT 0,
    [default_same_host] bit NULL DEFAULT 0,
    [enable_groupname] bit NULL DEFAULT 0,
    [facility] int NOT NULL PRIMARY KEY,
    [hide_carplate] bit NULL DEFAULT 0,
    [hide_checkout] bit NULL DEFAULT 0,
    [hide_chipnumber] bit NULL DEFAULT 0,
    [hide_company] bit NULL DEFAULT 0,
    [hide_same_company] bit NULL DEFAULT 0,
    [hide_same_host] bit NULL DEFAULT 0,
    [host_free_field] bit NULL DEFAULT 0,
    [mand_cardnr] bit NULL DEFAULT 0,
    [mand_cardnr_checkin] bit NULL DEFAULT 0,
    [show_phone] bit NULL DEFAULT 0,
    [t1] bit NULL DEFAULT 0,
    [t10] bit NULL DEFAULT 0,
    [t10_en] nvarchar(255) NULL,
    [t10_sv] nvarchar(255) NULL,
    [t1_en] nvarchar(255) NULL,
    [t1_sv] nvarchar(255) NULL,
    [t2] bit NULL DEFAULT 0,
    [t2_en] nvarchar(255) NULL,
    [t2_sv] nvarchar(255) NULL,
    [t3] bit NULL DEFAULT 0,
    [t3_en] nvarchar(255) NULL,
    [t3_sv] nvarchar(255) NULL,
    [t4] bit NULL DEFAULT 0,
    [t4_en] nvarchar(255) NULL,
    [t4_sv] nvarchar(255) NULL,
    [t5] bit NULL DEFAULT 0,
    [t5_en] nvarchar(255) NULL,
    [t5_sv] nvarchar(255) NULL,
    [t6] bit NULL DEFAULT 0,
    [t6_en] nvarchar(255) NULL,
    [t6_sv] nvarchar(255) NULL,
    [t7] bit NULL DEFAULT 0,
    [t7_en] nvarchar(255) NULL,
    [t7_sv] nvarchar(255) NULL,
    [t8] bit NULL DEFAULT 0,
    [t8_en] nvarchar(255) NULL,
    [t8_sv] nvarchar(255) NULL,
    [t9] bit NULL DEFAULT 0,
    [t9_en] nvarchar(255) NULL,
    [t9_sv] nvarchar(255) NULL,
    [visitors_autocomplete] bit NULL DEFAULT 0
)
GO

CREATE TABLE [dbo].[log] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [action] int NULL,
    [date] datetime NULL,
    [description] nvarchar(max) NULL,
    [ref_id] int NULL,
    [section] int NULL,
    [status] int NULL,
    [userid] int NULL
)
GO

CREATE TABLE [dbo].[mfa] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [otp] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[mobile] (
    [mobile_cust_id] nvarchar(255) NULL,
    [mobile_cust_key] nvarchar(255) NULL,
    [terms] nvarchar(max) NULL,
    [terms_gdpr] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[nda] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [description] nvarchar(max) NULL,
    [facility] int NULL,
    [html] nvarchar(max) NULL,
    [pub] int NULL,
    [text] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[outbox] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [action] int NULL,
    [date_created] datetime NULL,
    [date_handled] datetime NULL,
    [facility] int NULL,
    [handled] int NULL,
    [method] tinyint NULL,
    [notes] nvarchar(max) NULL,
    [recipient] int NULL,
    [source] tinyint NULL,
    [status] int NULL,
    [template] int NULL,
    [transaction_id] uniqueidentifier NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[photostation_locations] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [description] nvarchar(max) NULL,
    [facility] int NULL,
    [show_order] int NULL
)
GO

CREATE TABLE [dbo].[photostations] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [background_color] int NULL,
    [description] nvarchar(max) NULL,
    [enable_flu] bit NULL DEFAULT 0,
    [enable_signpad] bit NULL DEFAULT 0,
    [facility] int NULL,
    [fields] nvarchar(max) NULL,
    [flag_settings] nvarchar(max) NULL,
    [get_und] bit NULL DEFAULT 0,
    [image_background] varbinary(max) NULL,
    [image_layout] int NULL,
    [include_hyphen] bit NULL DEFAULT 0,
    [location] nvarchar(255) NULL,
    [mandatory_fields] nvarchar(max) NULL,
    [organization] int NULL,
    [pen_settings] nvarchar(max) NULL,
    [personnumber_type] int NULL,
    [pin_verification] bit NULL DEFAULT 0,
    [pnr_mandatory] bit NULL DEFAULT 0,
    [text_color] int NULL,
    [use_image_background] int NULL,
    [visible_delivery_points] nvarchar(max) NULL,
    [visible_languages] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[photostationusers] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [cardnumber] nvarchar(255) NULL,
    [date_applyed] datetime NULL,
    [date_registered] datetime NULL,
    [delivery_location] nvarchar(255) NULL,
    [email] nvarchar(255) NULL,
    [employeenumber] nvarchar(255) NULL,
    [facility] int NULL,
    [name] nvarchar(255) NULL,
    [orgs_id] int NULL,
    [personnumber] nvarchar(255) NULL,
    [picture] varbinary(max) NULL,
    [pincode] nvarchar(255) NULL,
    [status] int NULL,
    [surname] nvarchar(255) NULL,
    [telephone] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[print_forms] (
    [code] nvarchar(255) NULL,
    [codepage] int NULL,
    [description] nvarchar(max) NULL,
    [doc_type] nvarchar(255) NULL,
    [f_details] nvarchar(max) NULL,
    [f_page_footer] nvarchar(max) NULL,
    [f_page_header] nvarchar(max) NULL,
    [f_report_footer] nvarchar(max) NULL,
    [f_report_header] nvarchar(max) NULL,
    [facility] int NULL,
    [filedata] varbinary(max) NULL,
    [form_type] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[print_report_types] (
    [category] nvarchar(255) NULL,
    [code] nvarchar(255) NOT NULL PRIMARY KEY,
    [description] nvarchar(max) NULL,
    [enabled] int NULL,
    [section] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[print_reports] (
    [category] nvarchar(255) NULL,
    [code] nvarchar(255) NOT NULL PRIMARY KEY,
    [description] nvarchar(max) NULL,
    [enabled] int NULL,
    [groupby] nvarchar(max) NULL,
    [lines_per_page] int NULL,
    [page_counter] int NULL,
    [page_footer] nvarchar(max) NULL,
    [page_header] nvarchar(max) NULL,
    [parameters] nvarchar(max) NULL,
    [parsecode] nvarchar(max) NULL,
    [report_footer] nvarchar(max) NULL,
    [report_form] nvarchar(max) NULL,
    [report_header] nvarchar(max) NULL,
    [row_data] nvarchar(max) NULL,
    [sqlstr] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[que] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date] datetime NULL,
    [facility] int NULL,
    [handled] int NULL,
    [mobile] nvarchar(255) NULL,
    [number] int NULL,
    [que_type] tinyint NULL
)
GO

CREATE TABLE [dbo].[rco] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date_created] datetime NULL,
    [date_handled] datetime NULL,
    [facility] int NULL,
    [handled] int NULL,
    [status] int NULL
)
GO

CREATE TABLE [dbo].[rco_kone_mapping] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [company_id] int NULL,
    [displayname] nvarchar(255) NULL,
    [facility] int NULL,
    [floor_id] int NULL,
    [home_floor_id] int NULL,
    [kone] nvarchar(255) NULL,
    [kone_ar_id] nvarchar(255) NULL,
    [kone_ar_type] nvarchar(255) NULL,
    [mapping_type] int NULL,
    [rco] nvarchar(255) NULL,
    [side] int NULL
)
GO

CREATE TABLE [dbo].[reservations] (
    [alert] int NULL,
    [source] int NULL
)
GO

CREATE TABLE [dbo].[sms_templates] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [description] nvarchar(max) NULL,
    [facility] int NULL,
    [message] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[sys_settings] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [section] nvarchar(255) NULL,
    [settings] varbinary(max) NULL,
    [type_id] int NULL
)
GO

CREATE TABLE [dbo].[tasks] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date_due] datetime NULL,
    [description] nvarchar(max) NULL,
    [priority] int NULL,
    [status] int NULL,
    [userid] int NULL
)
GO

CREATE TABLE [dbo].[terminal_facilitiy_settings] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [facility] int NULL,
    [hide_logo] bit NULL DEFAULT 0,
    [location_field_settings_id] int NULL,
    [show_order] int NULL,
    [terminal_id] int NULL,
    [week_schedule_id] int NULL
)
GO

CREATE TABLE [dbo].[terminals] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [additional_fields] nvarchar(max) NULL,
    [aw_background_color] int NULL,
    [aw_image_background] varbinary(max) NULL,
    [aw_image_layout] int NULL,
    [aw_layout] nvarchar(max) NULL,
    [aw_use_image_background] int NULL,
    [background_color] int NULL,
    [btn_style] int NULL,
    [carplate_printer] nvarchar(255) NULL,
    [cfields] nvarchar(max) NULL,
    [cit_layout] nvarchar(max) NULL,
    [cleaner] int NULL,
    [cnp] nvarchar(255) NULL,
    [create_card] bit NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [enable_additional_fields] bit NULL DEFAULT 0,
    [enable_cnp] bit NULL DEFAULT 0,
    [enable_flu] bit NULL DEFAULT 0,
    [enable_manual_checkin] bit NULL DEFAULT 0,
    [enable_nda] bit NULL DEFAULT 0,
    [enable_photo] bit NULL DEFAULT 0,
    [enable_scanner] bit NULL DEFAULT 0,
    [enable_signpad] bit NULL DEFAULT 0,
    [enable_virtual_keyboard] bit NULL DEFAULT 0,
    [enabled] int NULL,
    [export_document] int NULL,
    [facilities_handled] nvarchar(max) NULL,
    [facilities_warning] nvarchar(max) NULL,
    [facility] int NULL,
    [gdpr] int NULL,
    [handle_as] int NULL,
    [hidden_fields] nvarchar(max) NULL,
    [hosts_after] int NULL,
    [image_background] varbinary(max) NULL,
    [image_layout] int NULL,
    [image_lct_expl] varbinary(max) NULL,
    [include_hyphen] bit NULL DEFAULT 0,
    [lct_option3_enabled] bit NULL DEFAULT 0,
    [lct_options] nvarchar(255) NULL,
    [location] nvarchar(255) NULL,
    [lpf] bit NULL DEFAULT 0,
    [nda] int NULL,
    [pen_settings] nvarchar(max) NULL,
    [personnumber_type] int NULL,
    [print_at_application] bit NULL DEFAULT 0,
    [print_when_checked_in] bit NULL DEFAULT 0,
    [printer] nvarchar(255) NULL,
    [scanner_action] int NULL,
    [scanner_baud_rate] int NULL,
    [scanner_databites] int NULL,
    [scanner_handshake] nvarchar(255) NULL,
    [scanner_parity] nvarchar(255) NULL,
    [scanner_port] nvarchar(255) NULL,
    [scanner_sound] bit NULL DEFAULT 0,
    [scanner_stoppbites] nvarchar(255) NULL,
    [select_facilities_layout] nvarchar(max) NULL,
    [sf_background_color] int NULL,
    [sf_image_background] varbinary(max) NULL,
    [sf_image_layout] int NULL,
    [sf_use_image_background] int NULL,
    [show_self_registration_btn] bit NULL DEFAULT 0,
    [show_warning] bit NULL DEFAULT 0,
    [terminal_type] int NULL,
    [text_color] int NULL,
    [transfer_photostation] int NULL,
    [transfer_terminal] int NULL,
    [use_image_background] int NULL,
    [use_terminal_location_settings] bit NULL DEFAULT 0,
    [visible_facilities] nvarchar(max) NULL,
    [visible_languages] nvarchar(max) NULL,
    [vkb_x] int NULL,
    [vkb_y] int NULL,
    [week_schedule] int NULL,
    [xcheckbox_color] int NULL,
    [xcheckbox_color_enterprise] int NULL,
    [xcheckbox_font] nvarchar(255) NULL,
    [xcheckbox_font_enterprise] nvarchar(255) NULL,
    [xfields] nvarchar(max) NULL
)
GO

CREATE TABLE [dbo].[trn_halls] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date_from] datetime NULL
)
GO

CREATE TABLE [dbo].[u_commands] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [action] int NULL,
    [date_created] datetime NULL,
    [date_handled] datetime NULL,
    [facility] int NULL,
    [handled] int NULL,
    [notes] nvarchar(max) NULL,
    [params] nvarchar(max) NULL,
    [status] int NULL,
    [transaction_id] uniqueidentifier NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[u_failed_attemps] (
    [attemps] int NULL,
    [facility] int NOT NULL,
    [personnumber] nvarchar(255) NOT NULL,
    PRIMARY KEY ([personnumber], [facility])
)
GO

CREATE TABLE [dbo].[u_failed_logins] (
    [date] datetime NULL,
    [facility] int NULL,
    [personnumber] nvarchar(255) NULL,
    [pincode] nvarchar(255) NULL,
    [terminal] nvarchar(255) NULL,
    [type] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[u_lock_pn] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date] datetime NULL,
    [facility] int NULL,
    [personnumber] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[user_messages] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [isread] int NULL,
    [to_user] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[user_notes] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [note] nvarchar(255) NULL,
    [username] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[user_rights] (
    [code] nvarchar(255) NULL,
    [company] int NULL,
    [enabled] int NULL,
    [usergroup] int NULL
)
GO

CREATE TABLE [dbo].[usergroups] (
    [admin] bit NULL DEFAULT 0,
    [facility] int NULL,
    [groupname] nvarchar(255) NULL,
    [groupnumber] int NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [dbo].[userrights] (
    [code] nvarchar(255) NULL,
    [enabled] int NULL,
    [usergroup] int NULL
)
GO

CREATE TABLE [dbo].[users] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [address] nvarchar(255) NULL,
    [address_city] nvarchar(255) NULL,
    [address_tk] nvarchar(255) NULL,
    [default_all] bit NULL DEFAULT 0,
    [default_location] int NULL,
    [email] nvarchar(255) NULL,
    [enabled] bit NULL DEFAULT 0,
    [evacuationlist] int NULL,
    [failed_logins] int NULL,
    [fullname] nvarchar(255) NULL,
    [is_locked] bit NULL DEFAULT 0,
    [language] int NULL,
    [locations] nvarchar(max) NULL,
    [password] nvarchar(255) NULL,
    [phone] nvarchar(255) NULL,
    [phone_mobile] nvarchar(255) NULL,
    [que] bit NULL DEFAULT 0,
    [shortcuts] varbinary(max) NULL,
    [sms_alerts] bit NULL DEFAULT 0,
    [terminal_id] int NULL,
    [user_type] int NULL,
    [usergroup] int NULL,
    [username] nvarchar(255) NULL,
    [windows_username] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[versions] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date_created] datetime NULL,
    [date_edited] datetime NULL,
    [date_started] datetime NULL,
    [name] nvarchar(255) NULL,
    [project] int NULL,
    [type] int NULL,
    [version] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[virtual_keys] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [vkey] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[visitor_groups] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [description] nvarchar(max) NULL,
    [enabled] int NULL,
    [facility] int NULL
)
GO

CREATE TABLE [dbo].[visitor_groups_assigned] (
    [customer_id] int NULL,
    [visitor_group_id] int NULL
)
GO

CREATE TABLE [dbo].[visitors] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [alarm_answer] int NULL,
    [alarm_client_details] nvarchar(max) NULL,
    [alarm_date_replied] datetime NULL,
    [alarm_secure] bit NULL DEFAULT 0,
    [appl_receiver] int NULL,
    [appointment_id] int NULL,
    [camptrac_id] int NULL,
    [cardnr] nvarchar(255) NULL,
    [carplate] nvarchar(255) NULL,
    [cfield1] bit NULL DEFAULT 0,
    [cfield10] bit NULL DEFAULT 0,
    [cfield11] bit NULL DEFAULT 0,
    [cfield12] bit NULL DEFAULT 0,
    [cfield13] bit NULL DEFAULT 0,
    [cfield14] bit NULL DEFAULT 0,
    [cfield15] bit NULL DEFAULT 0,
    [cfield2] bit NULL DEFAULT 0,
    [cfield3] bit NULL DEFAULT 0,
    [cfield4] bit NULL DEFAULT 0,
    [cfield5] bit NULL DEFAULT 0,
    [cfield6] bit NULL DEFAULT 0,
    [cfield7] bit NULL DEFAULT 0,
    [cfield8] bit NULL DEFAULT 0,
    [cfield9] bit NULL DEFAULT 0,
    [client_details] nvarchar(max) NULL,
    [combined] nvarchar(255) NULL,
    [date_created] datetime NULL,
    [date_edited] datetime NULL,
    [date_sign_in] datetime NULL,
    [date_sign_out] datetime NULL,
    [date_valid_to] datetime NULL,
    [date_visit] datetime NULL,
    [date_web_edited] datetime NULL,
    [email] nvarchar(255) NULL,
    [facility] int NULL,
    [gdpr_id] int NULL,
    [groupname] nvarchar(255) NULL,
    [hide_af] bit NULL DEFAULT 0,
    [kone_person_id] nvarchar(255) NULL,
    [location] nvarchar(255) NULL,
    [mobile] nvarchar(255) NULL,
    [nda_id] int NULL,
    [notes] nvarchar(max) NULL,
    [organizer] nvarchar(255) NULL,
    [pincode] nvarchar(255) NULL,
    [place] nvarchar(255) NULL,
    [prebook] int NULL,
    [random_qr_code] nvarchar(255) NULL,
    [row_id] uniqueidentifier NULL,
    [sign_out_method] int NULL,
    [source_type] nvarchar(255) NULL,
    [status] int NULL,
    [subject] nvarchar(255) NULL,
    [telephone] nvarchar(255) NULL,
    [transactionid] uniqueidentifier NULL,
    [user_rtbf] nvarchar(255) NULL,
    [userid] int NULL,
    [visitor_company] nvarchar(255) NULL,
    [visitor_group_id] int NULL,
    [visitor_group_qr_id] int NULL,
    [visitor_host] nvarchar(255) NULL,
    [visitor_host_id] int NULL,
    [visitor_name] nvarchar(255) NULL,
    [web_saved] bit NULL DEFAULT 0,
    [wifi_password] nvarchar(255) NULL,
    [wifi_username] nvarchar(255) NULL,
    [xfield1] nvarchar(255) NULL,
    [xfield10] nvarchar(255) NULL,
    [xfield2] nvarchar(255) NULL,
    [xfield3] nvarchar(255) NULL,
    [xfield4] nvarchar(255) NULL,
    [xfield5] nvarchar(255) NULL,
    [xfield6] nvarchar(255) NULL,
    [xfield7] nvarchar(255) NULL,
    [xfield8] nvarchar(255) NULL,
    [xfield9] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[visitors_additional_info] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nda_id] int NULL,
    [pdf] varbinary(max) NULL,
    [sign] varbinary(max) NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[visitors_log] (
    [action] int NULL,
    [date] datetime NULL,
    [location] nvarchar(255) NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[visitors_sms_history] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [description] nvarchar(max) NULL,
    [mobile] nvarchar(255) NULL,
    [operator] nvarchar(255) NULL,
    [ref_id] int NULL,
    [result_code] int NULL,
    [sent_timestamp] datetime NULL,
    [sms_provider] int NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[week_schedules] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [day_1_closed] int NULL,
    [day_1_time_from] nvarchar(255) NULL,
    [day_1_time_to] nvarchar(255) NULL,
    [day_2_closed] int NULL,
    [day_2_time_from] nvarchar(255) NULL,
    [day_2_time_to] nvarchar(255) NULL,
    [day_3_closed] int NULL,
    [day_3_time_from] nvarchar(255) NULL,
    [day_3_time_to] nvarchar(255) NULL,
    [day_4_closed] int NULL,
    [day_4_time_from] nvarchar(255) NULL,
    [day_4_time_to] nvarchar(255) NULL,
    [day_5_closed] int NULL,
    [day_5_time_from] nvarchar(255) NULL,
    [day_5_time_to] nvarchar(255) NULL,
    [day_6_closed] int NULL,
    [day_6_time_from] nvarchar(255) NULL,
    [day_6_time_to] nvarchar(255) NULL,
    [day_7_closed] int NULL,
    [day_7_time_from] nvarchar(255) NULL,
    [day_7_time_to] nvarchar(255) NULL,
    [description] nvarchar(max) NULL,
    [facility] int NULL
)
GO

CREATE TABLE [dbo].[wifi_commands] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [date_created] datetime NULL,
    [date_handled] datetime NULL,
    [facility] int NULL,
    [handled] int NULL,
    [result] nvarchar(max) NULL,
    [status] int NULL,
    [visit_id] int NULL
)
GO

CREATE TABLE [dbo].[zip_city] (
    [city] nvarchar(255) NULL,
    [zip_code] nvarchar(255) NULL
)
GO

CREATE TABLE [dbo].[zip_codes] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
-- Scalar functions the code calls.

-- 012 CompaniesRepository: "SELECT isnull(max(dbo.ParseInt(code)),0)+1 from customers".
-- The number a code holds, or NULL when the code is empty or not all digits, so max() skips it.
CREATE FUNCTION [dbo].[ParseInt] (@value nvarchar(max))
RETURNS int
AS
BEGIN
    DECLARE @text nvarchar(max)
    SET @text = ltrim(rtrim(@value))
    IF @text IS NULL OR @text = '' OR len(@text) > 9 OR @text LIKE '%[^0-9]%'
        RETURN NULL
    RETURN CAST(@text AS int)
END
GO

-- 008 visitors.aspx: "dbo.FindBookingVisitorNames(transactionid) 'names'". The names of the visitors
-- booked together under one transaction; empty for a booking of one visitor, which hides the
-- group icon.
CREATE FUNCTION [dbo].[FindBookingVisitorNames] (@transactionid uniqueidentifier)
RETURNS nvarchar(max)
AS
BEGIN
    DECLARE @names nvarchar(max)
    SET @names = ''
    IF (SELECT count(*) FROM visitors WHERE transactionid = @transactionid) > 1
        SELECT @names = STRING_AGG(visitor_name, ', ') FROM visitors WHERE transactionid = @transactionid
    RETURN isnull(@names, '')
END
GO

-- 008 visitors.aspx: "dbo.GetFacilityName(facility) 'location_name'". The name of the location.
CREATE FUNCTION [dbo].[GetFacilityName] (@facility int)
RETURNS nvarchar(max)
AS
BEGIN
    RETURN (SELECT TOP 1 description FROM locations WHERE id = @facility)
END
GO
