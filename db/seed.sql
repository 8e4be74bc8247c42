-- Seed rows of the database "backend": system lookups with the ids of DAL.Enums, the T_SYS_Parameters the code
-- reads, the SROs of SROEnum, one administrator (login admin, password admin; T_User.Password holds
-- HashHelper.ComputeHash of the password), a T_SYS_Objects row for every form ([FormKey], plugin DLL, class), the menu,
-- and the permissions that give the administrators' group full access (PermissionValue.FullAccess) to every form.
BEGIN;

-- Seed-time defaults for the columns the tables share; dropped again at the end.
DO $$ DECLARE c record; BEGIN
  FOR c IN SELECT table_name, column_name FROM information_schema.columns
           WHERE table_schema = 'dbo' AND column_name IN ('gid', 'changedate', 'changeuserid') LOOP
    EXECUTE format('ALTER TABLE dbo.%I ALTER %I SET DEFAULT %s', c.table_name, c.column_name,
      CASE c.column_name WHEN 'gid' THEN 'gen_random_uuid()' WHEN 'changedate' THEN 'getdate()' ELSE '1' END);
  END LOOP; END $$;

INSERT INTO t_user (id, login, password, workstarteddate, isblocked, name, isorganization)
VALUES (1, 'admin', '21232F297A57A5A743894A0E4A801FC3', getdate(), false, 'Администратор', false);

INSERT INTO t_company (id, code, shortname, fullname, parentcompanyid, isroute, numbercurrentvalue, billday, memberfellownumber,
  ispresidiummeetingrequired, isdefault, educationprogramsromemberformnotificationnumber, feesignedbillnumber, purposecompensation,
  purposetax, shortcode) VALUES
(14, 'Корневая', 'Корневая', 'Корневая', NULL, true, 0, 1, 0, false, false, 0, 0, NULL, NULL, NULL),
(15, 'СТРОЙ', 'СТРОЙ', 'СТРОЙ', 14, false, 0, 1, 0, false, false, 0, 0, 'Оплата компенсационного фонда', 'Оплата членского взноса', 'СТРОЙ'),
(17, 'ГЕО', 'ГЕО', 'ГЕО', 14, false, 0, 1, 0, false, false, 0, 0, 'Оплата компенсационного фонда', 'Оплата членского взноса', 'ГЕО'),
(18, 'ПРОЕКТ', 'ПРОЕКТ', 'ПРОЕКТ', 14, false, 0, 1, 0, false, false, 0, 0, 'Оплата компенсационного фонда', 'Оплата членского взноса', 'ПРОЕКТ');
INSERT INTO t_usercompany (companyid, userid) VALUES (14, 1);

INSERT INTO t_sys_parameters (sysname, name, type, value) VALUES
('VersionNumber', 'Версия клиента', 'System.String', '1.0.0.0'),
('DecimalCount', 'Знаков после запятой', 'System.Int32', '2'),
('NPCase', 'Вариант СРО', 'System.Int32', '1'),
('MaxLinkedDocumentSize', 'Наибольший размер присоединяемого документа', 'System.Int64', '20971520'),
('ReportServerUrl', 'Адрес сервера отчётов', 'System.String', 'http://127.0.0.1:8095/ReportServer'),
('ReportServerLogin', 'Логин сервера отчётов', 'System.String', ''),
('ReportServerPassword', 'Пароль сервера отчётов', 'System.String', ''),
('SMTP', 'SMTP-сервер', 'System.String', '127.0.0.1'),
('SMTPLogin', 'Логин SMTP', 'System.String', 'sro@localhost'),
('SMTPPassword', 'Пароль SMTP', 'System.String', ''),
('SMTPPort', 'Порт SMTP', 'System.Int32', '25'),
('SMTPEnableSsl', 'SSL для SMTP', 'System.Boolean', 'False'),
('SMTPFinance', 'SMTP-сервер бухгалтерии', 'System.String', '127.0.0.1'),
('SMTPFinanceLogin', 'Логин SMTP бухгалтерии', 'System.String', 'sro@localhost'),
('SMTPFinancePassword', 'Пароль SMTP бухгалтерии', 'System.String', ''),
('SMTPFinancePort', 'Порт SMTP бухгалтерии', 'System.Int32', '25'),
('SMTPFinanceEnableSsl', 'SSL для SMTP бухгалтерии', 'System.Boolean', 'False'),
('FaxServerName', 'Факс-сервер', 'System.String', ''),
('FAXUserLogin', 'Логин факс-сервера', 'System.String', ''),
('FAXUserPassword', 'Пароль факс-сервера', 'System.String', ''),
('FAXUserDomain', 'Домен факс-сервера', 'System.String', ''),
('CompensationMailBody', 'Текст письма о компенсационном фонде', 'System.String', ''),
('TaxMailBody', 'Текст письма о членском взносе', 'System.String', ''),
('MODIApplicationPath', 'Путь к MODI', 'System.String', ''),
('FeeSignedBillPath', 'Папка счетов', 'System.String', ''),
('EmptyRTF', 'Пустой RTF', 'System.String', '{\rtf1\ansi }'),
('EmptyRtf', 'Пустой RTF', 'System.String', '{\rtf1\ansi }'),
('InspectionActHasCertificate', 'Акт проверки: пункт 1 для члена', 'System.String', '{\rtf1\ansi }'),
('InspectionActHasNoCertificate', 'Акт проверки: пункт 1 для не члена', 'System.String', '{\rtf1\ansi }'),
('InspectionActPersonalCountHeader', 'Акт проверки: заголовок пункта 2', 'System.String', '{\rtf1\ansi }'),
('InspectionActPersonalCountOS', 'Акт проверки: пункт 2 для членов ОС', 'System.String', '{\rtf1\ansi }'),
('InspectionActPersonalCountOSR', 'Акт проверки: пункт 2 для членов ОСР', 'System.String', '{\rtf1\ansi }');

INSERT INTO t_sys_permissionvalue (id, valuename) VALUES (1, 'Без доступа'), (2, 'Только для чтения'), (3, 'Полный доступ');
INSERT INTO t_sys_permissiontype (id, permissiontypename) VALUES (1, 'Форма'), (2, 'Право');
INSERT INTO t_sys_objecttype (id, value) VALUES (1, 'Форма'), (2, 'Отчёт');
INSERT INTO t_sys_menuitemtype (id, menuitemtypename) VALUES (1, 'Раздел'), (2, 'Форма');
INSERT INTO t_sys_activitycategory (id, value) VALUES (1, 'Основной'), (2, 'Дополнительный');
INSERT INTO t_sys_branchtype (id, value) VALUES (1, 'Российский'), (2, 'Иностранный');
INSERT INTO t_sys_casetype (id, name) VALUES (1, 'Именительный'), (2, 'Родительный'), (3, 'Дательный'), (4, 'Винительный'),
  (5, 'Творительный'), (6, 'Предложный');
INSERT INTO t_sys_decisiontype (id, name) VALUES (1, 'Кандидат'), (2, 'Признан членом'), (3, 'Кандидат на исключение'), (4, 'Исключен');
INSERT INTO t_sys_educationprogramstatus (id, name) VALUES (1, 'Запланирован'), (2, 'Проведен'), (3, 'Отменен');
INSERT INTO t_sys_educationprogramstudenteducationstatus (id, name) VALUES (1, 'Не проходил обучение'), (2, 'Прошел обучение'),
  (3, 'Не завершил обучение');
INSERT INTO t_sys_educationtype (id, value) VALUES (1, 'Высшее'), (2, 'Среднее профессиональное'), (3, 'Повышение квалификации');
-- towns, which a university's city (T_EducationalOrganization.TownId) and the VUZ list's city filter name
INSERT INTO t_sys_town (name) VALUES ('Москва'), ('Санкт-Петербург'), ('Казань'), ('Новосибирск');
INSERT INTO t_sys_entitystereotype (id, value, verbosename, issromemberformrecommendation, isentryapplicationrecommendation) VALUES
(5, 'Worker', 'Рекомендации к сотрудникам', true, false),
(8, 'MemberForm', 'Рекомендации к анкете члена СРО', true, false),
(9, 'EntryApplication', 'Рекомендации к заявке на вступление (приём)', false, true),
(10, 'Insurance', 'Рекомендации к страхованию', true, false),
(11, 'MTB', 'Рекомендации к МТБ', true, false);
INSERT INTO t_entityrecommendation (id, entitystereotypeid, parentid, levelid, ismanual, value, isgeneral)
SELECT id, id, NULL, 1, false, verbosename, false FROM t_sys_entitystereotype;
INSERT INTO t_sys_entryapplicationstatus (id, value) VALUES (1, 'Новая'), (2, 'На рассмотрении'), (3, 'На утверждении'),
  (4, 'Утверждена'), (5, 'Не утверждена');
INSERT INTO t_sys_entryapplicationtype (id, value) VALUES (1, 'Вступление в СРО'), (2, 'Расширение перечня выполняемых работ'),
  (3, 'Сокращение перечня выполняемых работ'), (4, 'Выход из СРО'), (5, 'Переоформление документов');
INSERT INTO t_sys_feesignedbillstatus (id, name) VALUES (1, 'Готово к формированию счета'),
  (2, 'Счет сформирован, готово к созданию ЭЦП'), (3, 'ЭЦП создано, готов к отправке'), (4, 'Успешно отправлено'),
  (5, 'Ошибка при генерации счета'), (6, 'Ошибка при создании ЭЦП'), (7, 'Ошибка при отправке по e-mail'),
  (8, 'Ошибка при формировании начисления. Сумма начисления равна нулю');
INSERT INTO t_sys_feetype (id, name, shortname) VALUES (1, 'Вступительный взнос', 'ВВ'), (2, 'Компенсационный фонд', 'КФ'),
  (3, 'Членские взносы', 'ЧВ'), (4, 'Страховой взнос', 'СВ'), (5, 'Списание задолженности', 'СЗ');
INSERT INTO t_sys_feeperiodsizetype (id, name) VALUES (1, 'Размеры сумм'), (2, 'В том числе работы');
INSERT INTO t_sys_operationtype (id, name) VALUES (1, 'Начисление'), (2, 'Оплата'), (3, 'Возмещение ущерба');
INSERT INTO t_sys_firmtype (id, value) VALUES (1, 'СРО'), (2, 'Сторонняя');
INSERT INTO t_sys_gaintype (id, name) VALUES (1, 'Компенсационный фонд ОПО'), (2, 'Компенсационный фонд СРО'), (3, 'По категории услуг');
INSERT INTO t_sys_historytransactiontype (id, transactionname) VALUES (1, 'Добавление'), (2, 'Изменение'), (3, 'Удаление');
INSERT INTO t_sys_auditactiontype (id) VALUES (1), (2), (3);
INSERT INTO t_sys_incomingdocumentkind (id, name, code) VALUES (1, 'Оригинал', 'ОР'), (2, 'Копия', 'КП'), (3, 'Нотар. копия', 'НК');
INSERT INTO t_sys_inspectionactivitystatus (id, name) VALUES (1, 'К проверке'), (2, 'Проверяется'), (3, 'Успешно'), (4, 'Нарушение');
INSERT INTO t_sys_inspectionparsestatus (id, name) VALUES (1, 'Не парсился'), (2, 'Спролинговано и разбито на проверки'),
  (3, 'Не определен ИНН'), (4, 'Не найдена форма по ИНН'), (5, 'Не определено наименование организации'),
  (6, 'Наименование организации не совпадает с данными в СРО по ИНН'), (7, 'Необходимо вручную ввести проверку'),
  (8, 'По одинаковым ИНН и названию найдено более одной формы'), (9, 'Проверка с таким номером уже существует');
INSERT INTO t_sys_inspectionresulttype (id, value) VALUES (1, 'Положительный результат'), (2, 'Нарушение'), (3, 'Информация');
INSERT INTO t_sys_inspectionstatus (id, value) VALUES (1, 'План'), (2, 'Успешная'), (3, 'Неуспешная'), (4, 'Отменена'), (5, 'Подготовка');
INSERT INTO t_sys_inspectiontype (id, name) VALUES (1, 'Выездная плановая'), (2, 'Камеральная плановая'), (3, 'Внеплановая'), (4, 'Кандидат');
INSERT INTO t_sys_leadertype (id, value) VALUES (1, 'Генеральный директор'), (2, 'Заместитель');
INSERT INTO t_sys_licencetype (id, name) VALUES (1, 'Лицензия'), (2, 'СМК'), (3, 'СУП');
INSERT INTO t_sys_mailstereotype (id, name, description) VALUES (1, 'None', 'Нет стереотипа'),
  (2, 'FeeSignedBill', 'Бухгалтерия. Рассылка счетов на оплату взносов');
INSERT INTO t_sys_mailtemplate (id, name, tag) VALUES (1, 'DirectorFIO', 'tagDirectorFIO'), (2, 'SROMemberShortName', 'tagSroMemberShortName'),
  (3, 'SROMemberIdentification', 'tagSroMemberIdentification'), (4, 'CompanyIdentification', 'tagCompanyIdentification'),
  (5, 'DirectorPosition', 'tagDirectorPosition'), (6, 'DirectorPositionTo', 'tagDirectorPositionTo'),
  (7, 'DirectorFIOShort', 'tagDirectorFIOShort'), (8, 'DirectorFIOShortTo', 'tagDirectorFIOShortTo'),
  (9, 'DirectorNameAndPatronymic', 'tagDirectorNameAndPatronymic'), (10, 'DirectorNameAndPatronymicTo', 'tagDirectorNameAndPatronymicTo');
INSERT INTO t_sys_mtbtype (id, name, isgeneral, isos, isosr) VALUES (1, 'Здания', true, false, false), (2, 'Автомобили', true, false, false),
  (3, 'Контрольно-изм. приб.', true, false, false), (4, 'ЭВМ', true, false, false), (5, 'Подъемно-транспортное', false, false, false),
  (6, 'Мех. инструмент', false, false, false), (7, 'Инвентарь', false, false, false), (8, 'Переносная энергетика', false, false, false),
  (9, 'Предохранительное', false, false, false);
INSERT INTO t_sys_orderstatus (id, value) VALUES (1, 'На исполнении'), (2, 'Исполнено'), (3, 'Не исполнено');
INSERT INTO t_sys_presidiummeetingstatus (id, name) VALUES (1, 'Планируется'), (2, 'Проведено'), (3, 'Отменено');
INSERT INTO t_sys_recomendationtype (id, value) VALUES (1, 'Рекомендация'), (2, 'Замечание');
INSERT INTO t_sys_sromemberformquicklystatus (id, name) VALUES (1, 'Добавление новой организации'),
  (2, 'Преобразовывание существующего кандидата в Кандидата быстрой заявки'),
  (3, 'При отсутвии наружней службы перенос данных с прошлых ЛД на текущие');
INSERT INTO t_sys_taxperiod (id, name) VALUES (1, 'Месяц'), (2, 'Квартал'), (3, 'Полугодие'), (4, 'Год');
INSERT INTO t_sys_fellowdocumenttype (id, name) VALUES (1, 'Свидетельство о допуске');
INSERT INTO t_sys_filestereotype (id, name, description) VALUES
(3, 'Users', NULL),
(4, 'IncomingDocuments', 'Принимаемые документы'),
(5, 'SROMemberWorkerDocuments', NULL),
(6, 'SROMemberInsurance', NULL),
(7, 'SROTax', NULL),
(8, 'SROCompensation', NULL),
(9, 'Certificate', NULL),
(10, 'Agreement', NULL),
(11, 'CertificatePartner', NULL),
(12, 'EntryApplication', NULL),
(13, 'IncomingCommitmentDocuments', 'Документы из которыех формируется итоговая таблица'),
(14, 'ParameterAgreement', NULL),
(15, 'EntryApplicationRecomendation', NULL),
(16, 'MemberFormInformationDocument', NULL),
(17, 'OperationGuarantee', 'Документ,сформированный на основе договора обезпечения страхования с поручителем'),
(18, 'ElectronicDocuments', NULL),
(19, 'MassMailingDocuments', NULL),
(20, 'PresidiumMeetingDocuments', NULL),
(21, 'InspectionDocuments', NULL),
(22, 'PresidiumMeetingMemberAnnotation', NULL),
(23, 'ArbitrationCase', NULL),
(24, 'CompensationFundExpense', NULL),
(25, 'SROMemberFormActivity', NULL),
(26, 'AttachedWordTemplateDocuments', 'Документы сформированные по шаблонам из ЭП.'),
(27, 'SROMemberFormLicense', NULL),
(28, 'SROMemberWorkerEducationDocument', NULL),
(29, 'SROMemberWorkerTrainingDocument', NULL),
(30, 'EntryApplicationIncomingDocuments', 'Документы из которых формируется таблица Принимаемых документов'),
(31, 'EntryApplicationIncomingCommitmentDocuments', 'Таблица Документов, необходимых для формирования Обязательств'),
(32, 'EntryApplicationVerificationDocsHistory', 'История формирования актов проверки'),
(33, 'SROMemberFormOrderDocuments', 'Предписания'),
(34, 'LawActDocument', 'Нормативно-правовой акт'),
(35, 'OrderExecutionDocument', 'Документ об исполнении предписания'),
(36, 'ObjectProjectDocument', 'Документ объекта. Используется для заполнения проекта и проектной информации'),
(37, 'InspectionPrescription', 'Предписание проверки'),
(38, 'InspectionOrder', 'Приказ на проверку'),
(39, 'InspectionIndividualProgam', 'Индивидуальная программа проверки'),
(40, 'InspectionAct', 'Акт проверки'),
(41, 'InspectionConclusion', 'Подробное заключение'),
(42, 'InspectionWarning', 'Предупред. о применении мер'),
(43, 'InspectionSoDStopNotification', 'Уведомление о приостановлении дейст. СРО'),
(44, 'InspectionExcludeOrder', 'Приказ об исключении'),
(45, 'InspectionPrescriptionClosureDocument', 'Документ об исполнении предписания по проверке');

-- Every form: ObjectName is its [FormKey], DllName its plugin (the part's root namespace; Authorization.dll for part 008).
INSERT INTO t_sys_objects (id, objecttype, objectname, codeclassname, dllname) VALUES
(1, 1, 'Классификатор видов аффелированности', 'TelreDor.BRATENIA.FormPlugins.Reference.DicAffiliateType.AffiliateType.FRMAffiliateTypeList', 'TelreDor.BRATENIA.FormPlugins.Reference.DicAffiliateType.AffiliateType.dll'),
(2, 1, 'Шаблоны документов', 'TelreDor.BRATENIA.FormPlugins.Reference.AttachedWordTemplate.AttachedWordTemplateList', 'TelreDor.BRATENIA.FormPlugins.Reference.AttachedWordTemplate.dll'),
(3, 1, 'Вход клиента', 'TelreDor.LORREVIA.FormPlugins.Core.Authorization.FRMQuicklyLogon', 'Authorization.dll'),
(4, 1, 'Справочник банков', 'TelreDor.LORREVIA.FormPlugins.Core.References.Banks.FRMBanksList', 'TelreDor.BRATENIA.FormPlugins.Core.References.Banks.dll'),
(5, 1, 'Справочник специальностей', 'TelreDor.BRATENIA.FormPlugins.Reference.DicProfession.DicProfession.FRMSROMemberProfessionList', 'TelreDor.BRATENIA.FormPlugins.Reference.DicProfession.DicProfession.dll'),
(6, 1, 'Карточка присоединенного документа', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding.FRMDocumentBindingAdvancedCard', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding.dll'),
(7, 1, 'Карточка присоединенного документа (мультистерео)', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.FRMDocumentBindingAdvancedCardMultiStereo', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.dll'),
(8, 1, 'Карточка присоединенного документа (новый)', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.FRMDocumentBindingAdvancedCard', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.dll'),
(9, 1, 'Присоединенные документы (новый)', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.FRMDocumentBindingList', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.dll'),
(10, 1, 'Карточка ВУЗа', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.FRMEducationalOrganizationAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.dll'),
(11, 1, 'Справочник ВУЗов', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.FRMEducationOrganizationsList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.dll'),
(12, 1, 'Диалог настройки печатной формы для ВУЗа', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog.FRMEducationProgramEducationOrganizationNotificationDialog', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(13, 1, 'Журнал годового плана ПК', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramFormNumberTwoTotalJournalList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(14, 1, 'Журнал краткого годового плана ПК', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramFormNumberTwoTotalShortJournalList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(15, 1, 'Журнал краткого оперативного плана ПК', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramFormNumberTwoLocalShortJournalList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(16, 1, 'Журнал расписания учебных программ', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(17, 1, 'Журнал сотрудников, отправленных на обучение', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramSROMemberFormStudentJournal', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(18, 1, 'Журнал статистики организаций по ПК', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramSROMemberFormJournal', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(19, 1, 'Журнал формирования и проведения учебных потоков', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramCreationList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(20, 1, 'Карточка годовой заявки организации', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramFormNumberTwoTotalShortJournalAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(21, 1, 'Карточка оперативной заявки организации', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramFormNumberTwoLocalShortJournalAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(22, 1, 'Карточка учебного потока', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramFormNumberTwoTotalJournalAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(23, 1, 'Карточка формирования и проведения учебного потока', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.FRMEducationProgramCreationAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(24, 1, 'Конвертер тестовых вопросов', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog.FRMExcelToXMLConverter', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.dll'),
(25, 1, 'Классификатор программ повышения квалификации', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.FRMEducationProgramTypeList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.dll'),
(26, 1, 'Типы учебных заведений', 'TelreDor.BRATENIA.FormPlugins.Reference.DicEducationType.EducationType.FRMEducationTypeList', 'TelreDor.BRATENIA.FormPlugins.Reference.DicEducationType.EducationType.dll'),
(27, 1, 'Журнал заявок', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.EntryApplicationJournal.FRMEntryApplicationList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.EntryApplicationJournal.dll'),
(28, 1, 'Отчет по финансовым операциям', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.FinancialReport.FRMOperationBalanceList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.FinancialReport.dll'),
(29, 1, 'Журнал групп', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups.FRMGroupsList', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups.dll'),
(30, 1, 'Журнал действий пользователя', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit.FRMAuditList', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit.dll'),
(31, 1, 'Журнал изменений', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit.FRMHistoryList', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit.dll'),
(32, 1, 'Справочник типовые значений недостатков', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.IncomingDocumentsVerificationNote.FRMIncomingDocumentsVerificationNoteList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.IncomingDocumentsVerificationNote.dll'),
(33, 1, 'Карточка схемы подряда объекта выполнения работ', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypeBuildingObjectsCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(34, 1, 'Классификатор видов предписаний', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypeRequirementList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(35, 1, 'Классификатор должностей', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypePositionList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(36, 1, 'Классификатор нормативно-правовых актов', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypeLawActsList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(37, 1, 'Классификатор объектов выполнения работ', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypeBuildingObjectsList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(38, 1, 'Классификатор проектов', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypeBuildingProjectsList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(39, 1, 'Классификатор уровней подряда', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypeContractLevelList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(40, 1, 'Справочник "Соответствие стандартам"', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMInspectionTypeStandardList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(41, 1, 'Справочник "Соответствие требованиям"', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMInspectionTypeRequirementList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(42, 1, 'Журнал предписаний', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMSROMemberFormOrderList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(43, 1, 'Журнал проверок', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMSROMemberFormInspectionList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(44, 1, 'Журнал свободных отчётов о проверке', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMInspectionFreeFormReportsList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(45, 1, 'Загрузка плана проверок', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMInspectionPlanLoadEntryList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(46, 1, 'Карточка проверки', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMSROMemberFormInspectionAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(47, 1, 'Карточка свободных отчётов о проверке', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMInspectionFreeFormReportsAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(48, 1, 'Карточка стандарта', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMInspectionStandardAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(49, 1, 'Карточка требования', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMInspectionRequirementAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(50, 1, 'Проверка кадрового состава', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.FRMInspectionMemberWorkerCheckList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.dll'),
(51, 1, 'Классификатор страховых компаний', 'TelreDor.BRATENIA.FormPlugins.Core.References.InsuranceCompanies.InsuranceCompanyList', 'TelreDor.BRATENIA.FormPlugins.Core.References.InsuranceCompanies.dll'),
(52, 1, 'Журнал страхования', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.InsuranceJournal.FRMSROMemberInsuranceList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.InsuranceJournal.dll'),
(53, 1, 'Журнал выставления счетов', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.FRMFeeSignedBillList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.dll'),
(54, 1, 'Карточка рассылки', 'TelreDor.BRATENIA.FormPlugins.MassMailing.FRMMassMailingAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.MassMailing.dll'),
(55, 1, 'Журнал задолженностей организаций', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.FRMMemberDebtList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.dll'),
(56, 1, 'Журнал исключенных организаций с несписанной задолженностью', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.FRMMemberDebtUnReliefList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.dll'),
(57, 1, 'Журнал организаций со списанной безнадежной задолженностью', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.FRMMemberDebtReliefList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.dll'),
(58, 1, 'Журнал информации по выручке организаций', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.FRMMemberDimensionGainMissingInfoList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.dll'),
(59, 1, 'Журнал сопоставления реестра СоД с заявленным объемом выручки', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.FRMMemberDimensionGainSODComparsionList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.dll'),
(60, 1, 'Журнал членов СРО', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal.FRMMemberFellowJournalItemList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal.dll'),
(61, 1, 'Справочник дат принятия в члены СРО', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal.FRMMemberRegistrationDateList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal.dll'),
(62, 1, 'Классификатор признаков организации', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.OrganizationAttribute.FRMOrganizationAttributeList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.OrganizationAttribute.dll'),
(63, 1, 'Классификатор организационных форм', 'TelreDor.LORREVIA.FormPlugins.Core.References.OrganizationForms.FRMOrganizationFormsList', 'TelreDor.LORREVIA.FormPlugins.Core.References.OrganizationForms.dll'),
(64, 1, 'Классификатор параметров согласования', 'TelreDor.BRATENIA.FormPlugins.Reference.DicParameterAgreementType.ParameterAgreementType.FRMParameterAgreementTypeList', 'TelreDor.BRATENIA.FormPlugins.Reference.DicParameterAgreementType.ParameterAgreementType.dll'),
(65, 1, 'Журнал участников соглашения', 'TelreDor.BRATENIA.FormPlugins.Arbitration.ParticipantAgreement.FRMParticipantAgreementList', 'TelreDor.BRATENIA.FormPlugins.Arbitration.ParticipantAgreement.dll'),
(66, 1, 'Журнал ошибок импорта платежей', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.FRMPaymentsErrorList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.dll'),
(67, 1, 'Структурные подразделения', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker.FRMSROMemberWorkerDivisionList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker.dll'),
(68, 1, 'Требования к сотрудникам', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker.FRMRequirementWorkerList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker.dll'),
(69, 1, 'Детализация работ', 'TelreDor.BRATENIA.FormPlugins.Core.References.Services.FRMServiceDetailList', 'TelreDor.BRATENIA.FormPlugins.Core.References.Services.dll'),
(70, 1, 'Журнал актов проверки', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.FRMEntryApplicationVerificationDocsHistoryList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(71, 1, 'Журнал проверок документов', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.FRMEntryApplicationVerificationDocsList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(72, 1, 'Информация о члене СРО', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.FRMSROMemberCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(73, 1, 'Карточка единицы МТБ', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.FRMSROMemberFormMTBAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(74, 1, 'Карточка информации об объектах', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.FRMSROMemberFormDeveloperObjectAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(75, 1, 'Карточка исключения из СРО', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.FRMMemberFellowCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(76, 1, 'Карточка образования работника', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers.FRMSROMemberWorkerEducationCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(77, 1, 'Карточка работника', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers.FRMSROMemberWorkerAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(78, 1, 'Карточка финансовой операции', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.FRMOperationGroupAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(79, 1, 'Переподготовка и повышение квалификации', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers.FRMSROMemberWorkerTrainingCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(80, 1, 'Проверка документов', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.FRMEntryApplicationVerificationDocsAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll'),
(81, 1, 'Журнал обучения', 'TelreDor.BRATENIA.FormPlugins.SROMember.SROMemberEducationJournal.FRMEducationMemberList', 'TelreDor.BRATENIA.FormPlugins.SROMember.SROMemberEducationJournal.dll'),
(82, 1, 'Журнал замечаний по анкете/заявке', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation.FRMSROMemberFormEntityRecommendationList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation.dll'),
(83, 1, 'Выгрузка в РТН', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal.FRMSROMemberFormRTNHistoryCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal.dll'),
(84, 1, 'Журнал выгрузок в РТН', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal.FRMSROMemberFormRTNHistoryList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal.dll'),
(85, 1, 'Журнал сотрудников организации', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberJurnal.FRMSROMemberWorkerList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberJurnal.dll'),
(86, 1, 'Управление взаимоотношениями с организациями', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal.FRMSROMemberFormList', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal.dll'),
(87, 1, 'Журнал заседаний Президиума', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.FRMPresidiumMeetingList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.dll'),
(88, 1, 'Карточка заседания Президиума', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.FRMPresidiumMeetingAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.dll'),
(89, 1, 'Категории сотрудников', 'TelreDor.BRATENIA.FormPlugins.Staff.MemberCategory.Staff.FRMSROMemberCategoryList', 'TelreDor.BRATENIA.FormPlugins.Staff.MemberCategory.Staff.dll'),
(90, 1, 'Анализ изменений членских взносов', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics.FRMMemberFeeDifferenceList', 'TelreDor.FormPlugins.ActivityControl.Statistics.dll'),
(91, 1, 'Анализ по справке', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics.FRMStatisticsGainInfoList', 'TelreDor.FormPlugins.ActivityControl.Statistics.dll'),
(92, 1, 'Изменение состава работ по сравнению с предыдущим СОД организаций', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics.FRMMemberEntryServiceDifferenceList', 'TelreDor.FormPlugins.ActivityControl.Statistics.dll'),
(93, 1, 'Кол-во добавленных и убранных видов работ с разбивкой по категориям', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics.FRMCategoryAddedServiceCountList', 'TelreDor.FormPlugins.ActivityControl.Statistics.dll'),
(94, 1, 'Общее кол-во работ, выполняемых организациями', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics.FRMMemberEntryServiceCountList', 'TelreDor.FormPlugins.ActivityControl.Statistics.dll'),
(95, 1, 'Отчет по финансовой дисциплине', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics.FRMFinancialDiscipleMonthList', 'TelreDor.FormPlugins.ActivityControl.Statistics.dll'),
(96, 1, 'Процентное отношение годовых объемов ЧВ к выручке организаций', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics.FRMDimensionGainPercentList', 'TelreDor.FormPlugins.ActivityControl.Statistics.dll'),
(97, 1, 'История изменений', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.TablesHistory.FRMTablesHistoryList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.TablesHistory.dll'),
(98, 1, 'Журнал пользователей', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.FRMUsersList', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.dll'),
(99, 1, 'Журнал синхронизации пользователей ЭП и Портала', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.FRMUserSyncList', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.dll'),
(100, 1, 'LORREVIA', 'TelreDor.LORREVIA.FormPlugins.Core.Authorization.FRMMain', 'Authorization.dll'),
(101, 1, 'Вход пользователя', 'TelreDor.LORREVIA.FormPlugins.Core.Authorization.FRMLogon', 'Authorization.dll'),
(102, 1, 'Журнал организаций', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal.SROMemberFormJournal', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal.dll');

-- The menu: sections (type 1) holding the forms that open on their own, the journals and lists (type 2).
INSERT INTO t_sys_menu (id, displayname, parentmenuitemid, menuitemtypeid, sysobjectid) VALUES
(1, 'Справочники', NULL, 1, NULL),
(2, 'Члены СРО', NULL, 1, NULL),
(3, 'Контроль деятельности', NULL, 1, NULL),
(4, 'Администрирование', NULL, 1, NULL),
(5, 'Документы', NULL, 1, NULL),
(6, 'Классификатор видов аффелированности', 1, 2, 1),
(7, 'Шаблоны документов', 1, 2, 2),
(8, 'Справочник банков', 1, 2, 4),
(9, 'Справочник специальностей', 1, 2, 5),
(10, 'Справочник ВУЗов', 1, 2, 11),
(11, 'Журнал годового плана ПК', 1, 2, 13),
(12, 'Журнал краткого годового плана ПК', 1, 2, 14),
(13, 'Журнал краткого оперативного плана ПК', 1, 2, 15),
(14, 'Журнал расписания учебных программ', 1, 2, 16),
(15, 'Журнал сотрудников, отправленных на обучение', 1, 2, 17),
(16, 'Журнал статистики организаций по ПК', 1, 2, 18),
(17, 'Журнал формирования и проведения учебных потоков', 1, 2, 19),
(18, 'Классификатор программ повышения квалификации', 1, 2, 25),
(19, 'Типы учебных заведений', 1, 2, 26),
(20, 'Справочник типовые значений недостатков', 1, 2, 32),
(21, 'Классификатор видов предписаний', 1, 2, 34),
(22, 'Классификатор должностей', 1, 2, 35),
(23, 'Классификатор нормативно-правовых актов', 1, 2, 36),
(24, 'Классификатор объектов выполнения работ', 1, 2, 37),
(25, 'Классификатор проектов', 1, 2, 38),
(26, 'Классификатор уровней подряда', 1, 2, 39),
(27, 'Справочник "Соответствие стандартам"', 1, 2, 40),
(28, 'Справочник "Соответствие требованиям"', 1, 2, 41),
(29, 'Классификатор страховых компаний', 1, 2, 51),
(30, 'Классификатор признаков организации', 1, 2, 62),
(31, 'Классификатор организационных форм', 1, 2, 63),
(32, 'Классификатор параметров согласования', 1, 2, 64),
(33, 'Структурные подразделения', 1, 2, 67),
(34, 'Требования к сотрудникам', 1, 2, 68),
(35, 'Детализация работ', 1, 2, 69),
(36, 'Категории сотрудников', 1, 2, 89),
(37, 'История изменений', 1, 2, 97),
(38, 'Журнал заявок', 2, 2, 27),
(39, 'Журнал предписаний', 2, 2, 42),
(40, 'Журнал проверок', 2, 2, 43),
(41, 'Журнал свободных отчётов о проверке', 2, 2, 44),
(42, 'Загрузка плана проверок', 2, 2, 45),
(43, 'Проверка кадрового состава', 2, 2, 50),
(44, 'Журнал членов СРО', 2, 2, 60),
(45, 'Справочник дат принятия в члены СРО', 2, 2, 61),
(46, 'Журнал участников соглашения', 2, 2, 65),
(47, 'Журнал актов проверки', 2, 2, 70),
(48, 'Журнал проверок документов', 2, 2, 71),
(49, 'Журнал обучения', 2, 2, 81),
(50, 'Журнал замечаний по анкете/заявке', 2, 2, 82),
(51, 'Журнал выгрузок в РТН', 2, 2, 84),
(52, 'Журнал сотрудников организации', 2, 2, 85),
(53, 'Управление взаимоотношениями с организациями', 2, 2, 86),
(54, 'Отчет по финансовым операциям', 3, 2, 28),
(55, 'Журнал страхования', 3, 2, 52),
(56, 'Журнал выставления счетов', 3, 2, 53),
(57, 'Журнал задолженностей организаций', 3, 2, 55),
(58, 'Журнал исключенных организаций с несписанной задолженностью', 3, 2, 56),
(59, 'Журнал организаций со списанной безнадежной задолженностью', 3, 2, 57),
(60, 'Журнал информации по выручке организаций', 3, 2, 58),
(61, 'Журнал сопоставления реестра СоД с заявленным объемом выручки', 3, 2, 59),
(62, 'Журнал ошибок импорта платежей', 3, 2, 66),
(63, 'Журнал заседаний Президиума', 3, 2, 87),
(64, 'Анализ изменений членских взносов', 3, 2, 90),
(65, 'Анализ по справке', 3, 2, 91),
(66, 'Изменение состава работ по сравнению с предыдущим СОД организаций', 3, 2, 92),
(67, 'Кол-во добавленных и убранных видов работ с разбивкой по категориям', 3, 2, 93),
(68, 'Общее кол-во работ, выполняемых организациями', 3, 2, 94),
(69, 'Отчет по финансовой дисциплине', 3, 2, 95),
(70, 'Процентное отношение годовых объемов ЧВ к выручке организаций', 3, 2, 96),
(71, 'Журнал групп', 4, 2, 29),
(72, 'Журнал действий пользователя', 4, 2, 30),
(73, 'Журнал изменений', 4, 2, 31),
(74, 'Журнал пользователей', 4, 2, 98),
(75, 'Журнал синхронизации пользователей ЭП и Портала', 4, 2, 99),
(76, 'Присоединенные документы (новый)', 5, 2, 9),
(77, 'Журнал организаций', 2, 2, 102);

-- the print form, the reports of the report plugins (FilePath: the plugin's DLL) and the lists they print from;
-- each report's permission object (ObjectType 2) is shared by the reports of one list.
INSERT INTO t_sys_objects (id, objecttype, objectname, codeclassname, dllname) VALUES
(150, 1, 'Печать отчётов', 'TelreDor.LORREVIA.FormPlugins.Core.Reports.FRMReportPrint', 'TelreDor.LORREVIA.FormPlugins.Core.Reports.dll'),
(151, 2, 'Отчёты журнала заявок', NULL, NULL),
(152, 2, 'Отчёты журнала выставления счетов', NULL, NULL),
(153, 2, 'Отчёты журнала организаций', NULL, NULL);
INSERT INTO t_sys_report (id, name, reportpath, filepath, objectid) VALUES
(1, 'Опись предоставляемых документов', '/CYNEVO_Reports_IO/SROMemberIncomingDocumentReport', 'SROMemberIncomingDocumentPlugin.dll', 153),
(2, 'Выписка из реестра членов некоммерческого партнёрства саморегулируемой организации', '/CYNEVO_Reports_IO/SROMemberList', 'SROMemberServicesPlugin.dll', 151),
(3, 'Счёт на оплату членского взноса', '/CYNEVO_Reports_IO/SROTaxReport', 'SROTaxPlugin.dll', 152),
(4, 'Счёт на оплату компенсационного фонда', '/CYNEVO_Reports_IO/SROCompensationReport', 'SROCompensationPlugin.dll', 152),
(5, 'Свидетельство члена СРО', '/CYNEVO_Reports_IO/SROMemberCertificate', 'SROMemberCertificatePlugin.dll', 151),
(6, 'Приложение к выписке из реестра членов некоммерческого партнёрства саморегулируемой организации', '/CYNEVO_Reports_IO/SROMemberList_appendix', 'SROMemberServicesAppendixPlugin.dll', 151),
(7, 'Свидетельство членства', '/CYNEVO_Reports_IO/SROPartneringMemberCertificate', 'SROPartneringMemberCertificatePlugin.dll', 151);
INSERT INTO t_sys_reportform (id, reportid, objectid) VALUES (1, 1, 102), (2, 2, 27), (3, 3, 53), (4, 4, 53), (5, 5, 27), (6, 6, 27), (7, 7, 27);

-- forms that no row or menu item reached, and the cards that the lists name.
INSERT INTO t_sys_objects (id, objecttype, objectname, codeclassname, dllname) VALUES
(103, 1, 'Кластеры', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.Clusters.FRMClusterList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.Clusters.dll'),
(104, 1, 'Компании', 'TelreDor.BRATENIA.FormPlugins.Core.References.Companies.FRMCompaniesAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.References.Companies.dll'),
(105, 1, 'Управление компенсационным фондом', 'TelreDor.BRATENIA.FormPlugins.CompensationFund.CompanyCompensationFundExpense.FRMCompensationFundManagement', 'TelreDor.BRATENIA.FormPlugins.CompensationFund.CompanyCompensationFundExpense.dll'),
(106, 1, 'Классификатор замечаний по анкете/заявке', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EntityRecommendation.FRMEntityRecommendationList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EntityRecommendation.dll'),
(107, 1, 'Классификатор федеральных округов', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution.FRMFederalDistrictList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution.dll'),
(108, 1, 'Классификатор субъектов федерации', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution.FRMRegionList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution.dll'),
(109, 1, 'Классификатор типов субъектов федерации', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution.FRMRegionTypeList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution.dll'),
(110, 1, 'Классификатор принимаемых документов', 'TelreDor.BRATENIA.FormPlugins.Reference.DicIncomingDocumentsType.IncomingDocumentsType.FRMIncomingDocumentsTypeList', 'TelreDor.BRATENIA.FormPlugins.Reference.DicIncomingDocumentsType.IncomingDocumentsType.dll'),
(111, 1, 'Администрирование отчетов InfoPath', 'TelreDor.BRATENIA.FormPlugins.Core.InfoPathReports.FRMInfoPathReportList', 'TelreDor.BRATENIA.FormPlugins.Core.InfoPathReports.dll'),
(112, 1, 'Классификатор страховых программ', 'TelreDor.BRATENIA.FormPlugins.InsuranceClassProgram.InsuranceClassProgram.FRMInsuranceClassProgramList', 'TelreDor.BRATENIA.FormPlugins.InsuranceClassProgram.InsuranceClassProgram.dll'),
(113, 1, 'Массовое формирование начислений', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.FRMOperationChargeList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.dll'),
(114, 1, 'Журнал электронных паспортов', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.FRMSROMemberFormQuicklyList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.dll'),
(115, 1, 'Отчёт изменений загружаемого ЭП', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.FRMSROMemberFormQuicklyMerge', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.dll'),
(116, 1, 'Журнал платежей', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.FRMPaymentsList', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.dll'),
(117, 1, 'Классификатор членов Совета', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.PresidiumMeetingStructure.FRMPresidiumMeetingStructureList', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.PresidiumMeetingStructure.dll'),
(118, 1, 'Классификатор работ и услуг', 'TelreDor.LORREVIA.FormPlugins.Core.References.Services.FRMServicesList', 'TelreDor.BRATENIA.FormPlugins.Core.References.Services.dll'),
(119, 1, 'Рассматриваемая организация', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.FRMPresidiumMeetingMemberAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.dll'),
(120, 1, 'Карточка редактирования группы', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups.FRMGroupAdvancedCard', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups.dll'),
(121, 1, 'Карточка редактирования пользователя', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.FRMUserCard', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.dll'),
(122, 1, 'Карточка синхронизации пользователей ЭП и Портала', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.FRMUserCardLite', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.dll'),
(123, 1, 'Карточка программы повышения квалификации', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.FRMEducationProgramTypeAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgramType.dll'),
(124, 1, 'Карточка проекта', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypeBuildingProjectsAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(125, 1, 'Карточка нормативно-правового акта', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMTypeLawActsAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(126, 1, 'Карточка справочника "Соответствие стандартам"', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMInspectionTypeStandardAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(127, 1, 'Карточка справочника "Соответствие требованиям"', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.FRMInspectionTypeRequirementAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference.dll'),
(128, 1, 'Карточка Требования к сотрудникам', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker.FRMRequirementWorkerCard', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker.dll'),
(129, 1, 'Карточка участников соглашения', 'TelreDor.BRATENIA.FormPlugins.Arbitration.ParticipantAgreement.FRMParticipantAgreementCard', 'TelreDor.BRATENIA.FormPlugins.Arbitration.ParticipantAgreement.dll'),
(130, 1, 'Карточка ошибки импорта платежа', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.FRMPaymentsErrorAdvancedCard', 'TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments.dll'),
(131, 1, 'Краткая информация о компании', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal.FRMSROMemberFormShortInfoCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal.dll'),
(132, 1, 'Карточка судебного дела', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.FRMSROMemberLawCourtCaseCard', 'TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.dll');
-- the payouts card of "Управление компенсационным фондом" (row 105), FormKeys.T_CompensationFundExpenseCard.
INSERT INTO t_sys_objects (id, objecttype, objectname, codeclassname, dllname) VALUES
(141, 1, 'Внесение информации по выплатам из компенсационного фонда', 'TelreDor.BRATENIA.FormPlugins.CompensationFund.CompanyCompensationFundExpense.FRMCompensationFundExpenseCard', 'TelreDor.BRATENIA.FormPlugins.CompensationFund.CompanyCompensationFundExpense.dll');
INSERT INTO t_sys_menu (id, displayname, parentmenuitemid, menuitemtypeid, sysobjectid) VALUES
(78, 'Кластеры', 1, 2, 103),
(79, 'Компании', 1, 2, 104),
(80, 'Управление компенсационным фондом', 3, 2, 105),
(81, 'Классификатор замечаний по анкете/заявке', 1, 2, 106),
(82, 'Классификатор федеральных округов', 1, 2, 107),
(83, 'Классификатор субъектов федерации', 1, 2, 108),
(84, 'Классификатор типов субъектов федерации', 1, 2, 109),
(85, 'Классификатор принимаемых документов', 1, 2, 110),
(86, 'Администрирование отчетов InfoPath', 4, 2, 111),
(87, 'Классификатор страховых программ', 1, 2, 112),
(88, 'Массовое формирование начислений', 3, 2, 113),
(89, 'Журнал электронных паспортов', 2, 2, 114),
(90, 'Журнал платежей', 3, 2, 116),
(91, 'Классификатор членов Совета', 1, 2, 117),
(92, 'Классификатор работ и услуг', 1, 2, 118),
(93, 'Карточка рассылки', 3, 2, 54);

-- the status a new mass mailing (038) is given, the kinds of sent mail its history keeps (SendMessageType), and the
-- text of the mail that carries a fee bill (037 reads it by its stereotype)
INSERT INTO t_sys_massmailingstatus (id, value, gid) VALUES (1, 'Новая', gen_random_uuid());
INSERT INTO t_sys_mailmessagetype (id, value, gid) VALUES (1, 'Членский взнос', gen_random_uuid()),
  (2, 'Компенсационный фонд', gen_random_uuid()), (3, 'Рассылка', gen_random_uuid()), (4, 'Замечания по заявке', gen_random_uuid()),
  (5, 'Рассылка по факсу', gen_random_uuid()), (6, 'Замечания по анкете', gen_random_uuid());
INSERT INTO t_mailtext (mailstereotypeid, subject, body, ishtmlbody, gid) VALUES
(2, 'Счет на оплату взноса', 'Направляем счет на оплату взноса, подписанный электронной подписью.', false, gen_random_uuid());

-- the test questions' converter, which no form opens (FormKeys.EducationQuestionExcelToXMLConverter), in the menu.
INSERT INTO t_sys_menu (id, displayname, parentmenuitemid, menuitemtypeid, sysobjectid) VALUES
(155, 'Конвертер тестовых вопросов', 1, 2, 24);

-- the groups of file stereotypes (DocumentStereotypeGroup), which the inspections count their documents by.
INSERT INTO t_sys_filestereotypegroup (id, name) VALUES (1, 'InspectionDocuments'), (2, 'LicenseDocuments');
INSERT INTO t_sys_filestereotypetogroup (groupid, stereotypeid) VALUES
(1, 21), (1, 37), (1, 38), (1, 39), (1, 40), (1, 41), (1, 42), (1, 43), (1, 44), (1, 45), (2, 27);

-- the kinds of a member's promoters (the member card's "Учредители")
INSERT INTO t_sys_partytype (id, value) VALUES (1, 'Юридическое лицо'), (2, 'Физическое лицо');
-- and the kinds of a worker's education ("Карточка образования работника" asks for one)
INSERT INTO t_sys_educationtrainingtype (id, name) VALUES (1, 'Очное'), (2, 'Заочное'), (3, 'Очно-заочное');

-- the cards the users journal opens for the chosen user, his groups and his own rights (068).
INSERT INTO t_sys_objects (id, objecttype, objectname, codeclassname, dllname) VALUES
(133, 1, 'Группы пользователя', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.UserPermissions.FRMUserGroupAdvancedCard', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.UserPermissions.dll'),
(134, 1, 'Доступы пользователя', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.UserPermissions.FRMUserPermissionsAdvancedCard', 'TelreDor.LORREVIA.FormPlugins.Core.Permissions.UserPermissions.dll');

-- the period of the classifier of works (T_ServiceCategoryPeriod), which no form creates: the members' journal and
-- the cards take the newest (GetLatestPeriodId), the classifier (051) chooses among them; id 3 is ServiceCategoryPeriodEnum.New,
-- the period the member card falls back on. Nothing reads DateTo or InUse.
INSERT INTO t_servicecategoryperiod (id, name, datefrom, dateto, inuse) VALUES
(3, 'Перечень видов работ', '2010-01-01', '9999-12-31', true);

-- the documents of an object gathered from a group of stereotypes (the inspections' Документы cell,
-- MainFileController.OpenDocumentMultiStereoForm), the list its card "(мультистерео)" (row 7) is opened from; the choice of
-- members the mass mailing card's recipients grid adds (038, FormKeys.FilteredMembersDialog); the list of a record's attached
-- documents (LinkedDocumentsController.OpenMultipleAttachDocuments), 015.
INSERT INTO t_sys_objects (id, objecttype, objectname, codeclassname, dllname) VALUES
(135, 1, 'Выбор адресата', 'TelreDor.BRATENIA.FormPlugins.MassMailing.Dialogs.FRMFilteredMembersDialog', 'TelreDor.BRATENIA.FormPlugins.MassMailing.dll'),
(136, 1, 'Присоединенные документы (мультистерео)', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.FRMDocumentBindingListMultiStereo', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.dll'),
(137, 1, 'Присоединенные документы', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding.FRMDocumentBindingList', 'TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding.dll');

-- the grid constructor dialog (FormKeys.T_ReportGridParam) that ControllerHelper.SetNewGrid and
-- ReportBlockContainer.AddGridBlock open for the table block of a prescription type (031) and of the inspection card (032).
INSERT INTO t_sys_objects (id, objecttype, objectname, codeclassname, dllname) VALUES
(140, 1, 'Диалог конструктора гриды', 'TelreDor.UI.Core.Dialogs.FRMReportGridParam', 'TelreDor.UI.dll');

-- the choice of a university's specialities that its card's Специальности → Добавить opens (017, FormKeys.T_ProfessionDialog).
INSERT INTO t_sys_objects (id, objecttype, objectname, codeclassname, dllname) VALUES
(145, 1, 'Диалог выбора специальности', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.Dialogs.FRMProfessionDialog', 'TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.dll');

-- A permission for every form (named as the form) and for the rights the forms ask for by name; the administrators'
-- group holds them all with full access.
INSERT INTO t_sys_permissions (id, permissionname, permissiontypeid, objectid) SELECT id, objectname, 1, id FROM t_sys_objects;
INSERT INTO t_sys_permissions (id, permissionname, permissiontypeid)
SELECT (SELECT max(id) FROM t_sys_permissions) + n, name, 2 FROM (VALUES (1, 'Право на удаление организаций'),
  (2, 'Право на удаление заявок'), (3, 'Право на удаление членов'), (4, 'Право на редактирование всех компаний')) AS v (n, name);
INSERT INTO t_group (id, groupname, isblocked) VALUES (1, 'Администраторы', false);
INSERT INTO t_usergroup (userid, groupid) VALUES (1, 1);
INSERT INTO t_grouppermisson (groupid, permissionid, permissionvalueid) SELECT 1, id, 3 FROM t_sys_permissions;

-- The identities go on after the ids given here.
DO $$ DECLARE c record; BEGIN
  FOR c IN SELECT table_name, column_name FROM information_schema.columns WHERE table_schema = 'dbo' AND is_identity = 'YES' LOOP
    EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), coalesce(max(%I), 0) + 1, false) FROM dbo.%I',
      'dbo.' || quote_ident(c.table_name), c.column_name, c.column_name, c.table_name);
  END LOOP; END $$;

SET CONSTRAINTS ALL IMMEDIATE;
DO $$ DECLARE c record; BEGIN
  FOR c IN SELECT table_name, column_name FROM information_schema.columns
           WHERE table_schema = 'dbo' AND column_name IN ('gid', 'changedate', 'changeuserid') LOOP
    EXECUTE format('ALTER TABLE dbo.%I ALTER %I DROP DEFAULT', c.table_name, c.column_name);
  END LOOP; END $$;

COMMIT;
