-- The database as it ships: the tables that DataManager.LoadDB takes as there, in their first
-- form. LoadDB's schema steps add the later columns and the other tables (LinkManager, Projects,
-- RandLinks) on first start. The README's install command makes db.sqlite from this file; the
-- example does where none exists, and the tests replace it.
CREATE TABLE ServiceType (service_type_id integer NOT NULL PRIMARY KEY AUTOINCREMENT, name text NOT NULL);
CREATE TABLE Services (service_id integer NOT NULL PRIMARY KEY AUTOINCREMENT, service_type_id integer NOT NULL, url text, usecategories boolean);
CREATE TABLE OperationTypes (operation_type_id integer NOT NULL PRIMARY KEY AUTOINCREMENT, name text NOT NULL);
CREATE TABLE Operations (operation_id integer NOT NULL PRIMARY KEY AUTOINCREMENT, operation_type_id integer NOT NULL, service_id integer NOT NULL, operation_order integer, operation_param text, operation_name text, operation_param1 text, operation_param2 text, operation_param3 text, operation_param4 text, obligatory boolean, active boolean);
CREATE TABLE Categories (category_id integer NOT NULL PRIMARY KEY AUTOINCREMENT, service_id integer NOT NULL, value text);
CREATE TABLE LoginData (id integer NOT NULL PRIMARY KEY AUTOINCREMENT, profile_id integer NOT NULL, service_id integer NOT NULL, login text, password text, sitepage text, active integer);
CREATE TABLE ItemStatus (item_status_id integer NOT NULL PRIMARY KEY AUTOINCREMENT, profile_id integer NOT NULL, service_id integer NOT NULL, item_id integer NOT NULL, category_name text, status text, last_message text);
CREATE TABLE Profiles (profile_id integer NOT NULL PRIMARY KEY AUTOINCREMENT, profile_name text, is_shared boolean, mailbox_login text, mailbox_password text, mailbox_server text, mailbox_port text, mailbox_inbox text, mailbox_spam text, field_value1 text, field_value2 text, field_value3 text, field_value4 text, field_value5 text, field_value6 text, field_value7 text, field_value8 text, field_value9 text, field_value10 text, field_value11 text, field_value12 text, field_value13 text, field_value14 text, field_value15 text, login text, email text, password text, sitepage text, firstname text, lastname text);
CREATE TABLE Profile_fields (id integer NOT NULL PRIMARY KEY AUTOINCREMENT, field_name1 text, field_name2 text, field_name3 text, field_name4 text, field_name5 text, field_name6 text, field_name7 text, field_name8 text, field_name9 text, field_name10 text, field_name11 text, field_name12 text, field_name13 text, field_name14 text, field_name15 text, field_islong1 boolean DEFAULT 0, field_islong2 boolean DEFAULT 0, field_islong3 boolean DEFAULT 0, field_islong4 boolean DEFAULT 0, field_islong5 boolean DEFAULT 0, field_islong6 boolean DEFAULT 0, field_islong7 boolean DEFAULT 0, field_islong8 boolean DEFAULT 0, field_islong9 boolean DEFAULT 0, field_islong10 boolean DEFAULT 0, field_islong11 boolean DEFAULT 0, field_islong12 boolean DEFAULT 0, field_islong13 boolean DEFAULT 0, field_islong14 boolean DEFAULT 0, field_islong15 boolean DEFAULT 0, field_listname1 boolean DEFAULT 0, field_listname2 boolean DEFAULT 0, field_listname3 boolean DEFAULT 0, field_listname4 boolean DEFAULT 0, field_listname5 boolean DEFAULT 0, field_listname6 boolean DEFAULT 0, field_listname7 boolean DEFAULT 0, field_listname8 boolean DEFAULT 0, field_listname9 boolean DEFAULT 0, field_listname10 boolean DEFAULT 0, field_listname11 boolean DEFAULT 0, field_listname12 boolean DEFAULT 0, field_listname13 boolean DEFAULT 0, field_listname14 boolean DEFAULT 0, field_listname15 boolean DEFAULT 0, field_isenabled1 boolean DEFAULT 0, field_isenabled2 boolean DEFAULT 0, field_isenabled3 boolean DEFAULT 0, field_isenabled4 boolean DEFAULT 0, field_isenabled5 boolean DEFAULT 0, field_isenabled6 boolean DEFAULT 0, field_isenabled7 boolean DEFAULT 0, field_isenabled8 boolean DEFAULT 0, field_isenabled9 boolean DEFAULT 0, field_isenabled10 boolean DEFAULT 0, field_isenabled11 boolean DEFAULT 0, field_isenabled12 boolean DEFAULT 0, field_isenabled13 boolean DEFAULT 0, field_isenabled14 boolean DEFAULT 0, field_isenabled15 boolean DEFAULT 0);
CREATE TABLE SubmitItemsFields (service_type integer NOT NULL PRIMARY KEY, field_name1 text, field_name2 text, field_name3 text, field_name4 text, field_name5 text, field_name6 text, field_name7 text, field_name8 text, field_name9 text, field_name10 text, field_name11 text, field_name12 text, field_name13 text, field_name14 text, field_name15 text, field_islong1 boolean DEFAULT 0, field_islong2 boolean DEFAULT 0, field_islong3 boolean DEFAULT 0, field_islong4 boolean DEFAULT 0, field_islong5 boolean DEFAULT 0, field_islong6 boolean DEFAULT 0, field_islong7 boolean DEFAULT 0, field_islong8 boolean DEFAULT 0, field_islong9 boolean DEFAULT 0, field_islong10 boolean DEFAULT 0, field_islong11 boolean DEFAULT 0, field_islong12 boolean DEFAULT 0, field_islong13 boolean DEFAULT 0, field_islong14 boolean DEFAULT 0, field_islong15 boolean DEFAULT 0, field_listname1 boolean DEFAULT 0, field_listname2 boolean DEFAULT 0, field_listname3 boolean DEFAULT 0, field_listname4 boolean DEFAULT 0, field_listname5 boolean DEFAULT 0, field_listname6 boolean DEFAULT 0, field_listname7 boolean DEFAULT 0, field_listname8 boolean DEFAULT 0, field_listname9 boolean DEFAULT 0, field_listname10 boolean DEFAULT 0, field_listname11 boolean DEFAULT 0, field_listname12 boolean DEFAULT 0, field_listname13 boolean DEFAULT 0, field_listname14 boolean DEFAULT 0, field_listname15 boolean DEFAULT 0, field_isenabled1 boolean DEFAULT 0, field_isenabled2 boolean DEFAULT 0, field_isenabled3 boolean DEFAULT 0, field_isenabled4 boolean DEFAULT 0, field_isenabled5 boolean DEFAULT 0, field_isenabled6 boolean DEFAULT 0, field_isenabled7 boolean DEFAULT 0, field_isenabled8 boolean DEFAULT 0, field_isenabled9 boolean DEFAULT 0, field_isenabled10 boolean DEFAULT 0, field_isenabled11 boolean DEFAULT 0, field_isenabled12 boolean DEFAULT 0, field_isenabled13 boolean DEFAULT 0, field_isenabled14 boolean DEFAULT 0, field_isenabled15 boolean DEFAULT 0);
CREATE TABLE SubmitItem (id integer NOT NULL PRIMARY KEY AUTOINCREMENT, service_type integer NOT NULL, field_value1 text, field_value2 text, field_value3 text, field_value4 text, field_value5 text, field_value6 text, field_value7 text, field_value8 text, field_value9 text, field_value10 text, field_value11 text, field_value12 text, field_value13 text, field_value14 text, field_value15 text);
-- The one profile field layout (DataManager.GetProfileFields reads row 0).
INSERT INTO Profile_fields (id) VALUES (0);
-- The operation types that a service's operations are kept under (ExportService reads 1 to 4).
INSERT INTO OperationTypes (operation_type_id, name) VALUES (1, 'Register'), (2, 'Submit'), (3, 'User'), (4, 'Activate');
-- Tables that LoadDB creates in the same step that adds Scheduler.parent_task_id, which comes after
-- the step that adds Campaing.checklinks: a database ships with that step done.
CREATE TABLE Scheduler (id integer PRIMARY KEY AUTOINCREMENT NOT NULL, task_name text NOT NULL, start_date date NOT NULL, start_time time NOT NULL, Mo integer NOT NULL, Tu integer NOT NULL, We integer NOT NULL, Th integer NOT NULL, Fr integer NOT NULL, Sa integer NOT NULL, Su integer NOT NULL, quantity integer NOT NULL, submit_items text NOT NULL, enabled integer NOT NULL, service_type integer NOT NULL, profile_id integer NOT NULL, item_id integer NOT NULL, processor_mode integer NOT NULL, last_post timestamp, project_id integer NOT NULL, repeat integer DEFAULT 0, parent_task_id integer, campaing_id integer, anchor_text text, chained integer DEFAULT 0);
CREATE TABLE FieldsLinkFormat (id integer NOT NULL PRIMARY KEY AUTOINCREMENT, field_name text NOT NULL, link_format text, field_type text);
-- The default link formats that the same step inserts, as it inserts them.
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Summary','','Summary');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Resources Box','<a href="#link#">#anchor#</a>','Description');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Body with links','','Body');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Keywords','','Keywords');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Bookmark Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Bookmark URL','#link#','URL');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Bookmark Tags','','Keywords');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Bookmark Description','','Description');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Post Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Post Summary','','Summary');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Post Body','<a href="#link#">#anchor#</a>','Body');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Post Keywords','','Keywords');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('RSS Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('RSS Tags','','Keywords');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('RSS URL','#link#','URL');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Video Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Video Tags','','Keywords');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Video Description','#link#','Description');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PR Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PR Summary','','Summary');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PR Body','<a href="#link#">#anchor#</a>','Body');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PR Keywords','','Keywords');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('WP Post Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('WP Post Summary','','Summary');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('WP Post Body','<a href="#link#">#anchor#</a>','Body');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('WP Post Keywords','','Keywords');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('MB Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('MB Post','#link#','Description');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('SN Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('SN Post','#link#','Description');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('EE Bio with links','[url=#link#]#anchor#[/url]','Description');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('EE URL','','URL');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PDF Title','','Title');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PDF Tags','','Keywords');
INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PDF Description','','Description');
CREATE TABLE Campaing (campaing_id integer NOT NULL PRIMARY KEY AUTOINCREMENT, name text NOT NULL, url text NOT NULL, keywords text NOT NULL, anchor text NOT NULL, start_date date, start_time time, spread integer, diagram blob, project_id integer NOT NULL, description text);
CREATE TABLE TaskItemStatus (item_status_id integer NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE, profile_id integer NOT NULL, service_id integer NOT NULL, item_id integer NOT NULL, category_name text, status text, last_message text, task_id integer NOT NULL);
CREATE UNIQUE INDEX ind_taskitemstatus ON TaskItemStatus (profile_id, service_id, item_id, task_id);
CREATE TABLE TaskSubmittedLinks (id integer PRIMARY KEY AUTOINCREMENT, task_id integer NOT NULL, url text, linktype integer DEFAULT 0);
CREATE INDEX ind_tasklinks ON TaskSubmittedLinks (task_id);
-- Made by the categories step (DataManager.NewCategories), which ends asking for a restart.
CREATE TABLE CategoriesNew (service_id integer NOT NULL PRIMARY KEY UNIQUE, value text NOT NULL);
