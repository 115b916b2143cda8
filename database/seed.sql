-- Rows a program needs to start and log in; no demo data. Loaded after schema.sql into an empty database,
-- so every identity below starts at 1.

-- One location (id 1). Saving a location in 005 (frmLocation) writes its locations_settings and
-- locations_xfields rows and its sys_settings section 130 row with it; they start empty here.
-- Variables.defaults_Load reads locations only through the section 130 row whose type_id is the
-- location, and a NULL settings blob is skipped there.
INSERT INTO locations (description, enabled) VALUES (N'Reception', 1)
GO
INSERT INTO locations_settings (facility) VALUES (1)
GO
INSERT INTO locations_xfields (facility) VALUES (1)
GO
INSERT INTO sys_settings (section, type_id, settings) VALUES (N'130', 1, NULL)
GO

-- Application settings: Variables.LoadApplicationData reads the first app_settings row (falling
-- back to the sys_settings section 99999 blob only when there is none). NULL columns keep the
-- program's own defaults.
INSERT INTO app_settings (check_out_method) VALUES (0)
GO

-- The user group. admin = 1 gives the group every right (UserUtils.GroupIsAdmin answers
-- FullAccess before user_rights / USERRIGHTS are read), so it needs no user_rights rows.
INSERT INTO usergroups (groupnumber, groupname, facility, admin) VALUES (1, N'Administrators', 1, 1)
GO

-- The administrator: user name admin, password admin. UserLogin compares the typed password with
-- StringEncryption().Decrypt(users.password) whatever USER_PASSWORD_ENCRYPTED says, so the
-- password is stored encrypted: Base64 of a 16-byte IV followed by the AES-256-CBC (PKCS7)
-- ciphertext under StringEncryption's default key.
INSERT INTO users (username, fullname, password, usergroup, user_type, enabled, is_locked, failed_logins, locations, default_location)
VALUES (N'admin', N'Administrator', N'YXN98wK+fTCXJ+UvvSOB5EojGAxu4AvagGCsMWFx6vY=', 1, 0, 1, 0, 0, N'1', 1)
GO

-- The host portal (008 elvaFen) logs in an active employee with web access: one company and one host of
-- location 1, web user name host, password host (stored encrypted as the suite's web passwords are, with
-- StringEncryption()).
INSERT INTO customers (code, fullname, logout_minutes) VALUES (N'1', N'Company', 30)
GO
INSERT INTO employees (customer_id, name, surname, fullname, active, host, web_active, web_username, web_password, default_location)
VALUES (1, N'Host', N'User', N'Host User', 1, 1, 1, N'host', N'Zv8V3cMVGfTIYBdsyvFtOV3QlqjbsgQUpkgly0A9cmI=', 1)
GO
INSERT INTO employee_locations (employee, location) VALUES (1, 1)
GO

-- The report types. The Reports menu (004 frmReportViewer) lists each enabled type with the print_reports whose
-- category begins with its code, and the report designer files a report under one; no screen writes them.
INSERT INTO print_report_types (code, description, enabled) VALUES (N'VISITORS', N'Besökare', 1), (N'COMPANIES', N'Företag', 1)
GO
