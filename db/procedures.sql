-- The procedures and functions that MainDataClassesDataContext (072) maps, over the tables of the DAL's mapping.
-- The SQL Server stand-in (stubs/SqlServer) calls a procedure as SELECT * FROM dbo.name(parameter => value, ...):
-- each is a function whose parameters bear the C# [Parameter] names in lower case; one whose C# method returns int
-- returns that int; a result set is RETURNS TABLE with the *Result class's columns; Xml parameters come as text.

-- The permissions of a user (AuthorizationManager.GetPermissions): those of his groups that are not blocked, else his own;
-- a permission on a form is named as the form.
CREATE FUNCTION dbo.f_selectuserpermissions(userid integer)
RETURNS TABLE (permissionid integer, permissionname text, permissionvalueid integer) LANGUAGE sql STABLE AS $$
  SELECT p.id, coalesce(o.objectname, p.permissionname)::text,
         coalesce(max(gp.permissionvalueid) FILTER (WHERE gp.id IS NOT NULL), max(up.permissionvalueid))
  FROM t_sys_permissions p
  LEFT JOIN t_sys_objects o ON o.id = p.objectid
  LEFT JOIN t_grouppermisson gp ON gp.permissionid = p.id
    AND gp.groupid IN (SELECT ug.groupid FROM t_usergroup ug JOIN t_group g ON g.id = ug.groupid WHERE ug.userid = $1 AND NOT g.isblocked)
  LEFT JOIN t_userpermission up ON up.permissionid = p.id AND up.userid = $1
  WHERE gp.id IS NOT NULL OR up.id IS NOT NULL
  GROUP BY p.id, o.objectname, p.permissionname
$$;

-- The newest period of the classifier of works (the period of the service categories).
CREATE FUNCTION dbo.getlatestperiodid() RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT id FROM t_servicecategoryperiod ORDER BY datefrom DESC, id DESC LIMIT 1
$$;

-- A month's name in a grammatical case (CaseTypes, as EMonthExtensions writes them).
CREATE FUNCTION dbo.months(month integer, caseid integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT (ARRAY[
    ARRAY['Январь', 'Февраль', 'Март', 'Апрель', 'Май', 'Июнь', 'Июль', 'Август', 'Сентябрь', 'Октябрь', 'Ноябрь', 'Декабрь'],
    ARRAY['Января', 'Февраля', 'Марта', 'Апреля', 'Мая', 'Июня', 'Июля', 'Августа', 'Сентября', 'Октября', 'Ноября', 'Декабря'],
    ARRAY['Январю', 'Февралю', 'Марту', 'Апрелю', 'Маю', 'Июню', 'Июлю', 'Августу', 'Сентябрю', 'Октябрю', 'Ноябрю', 'Декабрю'],
    ARRAY['Январь', 'Февраль', 'Март', 'Апрель', 'Май', 'Июнь', 'Июль', 'Август', 'Сентябрь', 'Октябрь', 'Ноябрь', 'Декабрь'],
    ARRAY['Январем', 'Февралем', 'Мартом', 'Апрелем', 'Маем', 'Июнем', 'Июлем', 'Августом', 'Сентябрем', 'Октябрем', 'Ноябрем', 'Декабрем'],
    ARRAY['Январе', 'Феврале', 'Марте', 'Апреле', 'Мае', 'Июне', 'Июле', 'Августе', 'Сентябре', 'Октябре', 'Ноябре', 'Декабре']])[$2][$1]
$$;

-- A date as documents write it: «05» марта 2020 г.
CREATE FUNCTION dbo.convertdatetimetostring(date timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT '«' || to_char($1, 'DD') || '» ' || lower(dbo.months(extract(month FROM $1)::integer, 2)) || ' ' || extract(year FROM $1) || ' г.'
$$;

-- A field of a member form in a grammatical case, from the form's case (T_Case, T_CasePropertyItem).
CREATE FUNCTION dbo.getcasevalue(fieldname text, sromemberformid integer, caseid integer) RETURNS text LANGUAGE sql STABLE AS $$
  SELECT i.value FROM t_case c JOIN t_casepropertyitem i ON i.caseid = c.id
  WHERE c.sromemberformid = $2 AND i.propertyname = $1 AND i.casetypeid = $3 LIMIT 1
$$;

-- The students of an education programme: in the annual applications (form 2 total), in the operative ones (local),
-- and those who came in fact.
CREATE FUNCTION dbo.geteducationprogramtotalsum(educationprogramid integer) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT sum(d.studentcount)::integer FROM t_educationprogramformnumbertwototaldetail d
  JOIN t_educationprogramformnumbertwototal t ON t.id = d.educationprogramformnumbertwototalid
  WHERE d.educationprogramid = $1 AND NOT coalesce(d.isdeleted, false) AND NOT coalesce(t.isdeleted, false)
$$;
CREATE FUNCTION dbo.geteducationprogramlocalsum(educationprogramid integer) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT count(*)::integer FROM t_educationprogramformnumbertwolocaldetail d
  JOIN t_educationprogramformnumbertwolocal l ON l.id = d.educationprogramformnumbertwolocalid
  WHERE d.educationprogramid = $1 AND NOT coalesce(d.isdeleted, false) AND NOT coalesce(l.isdeleted, false)
$$;
CREATE FUNCTION dbo.geteducationprogramfactsum(educationprogramid integer) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT count(*)::integer FROM t_educationprogramfacteducation WHERE educationprogramid = $1
$$;

-- The newest confirmed entry application of a member in an SRO.
CREATE FUNCTION dbo.getlastactiveentryapplication(sroid integer, sromemberid integer, isdeleted boolean) RETURNS integer
LANGUAGE sql STABLE AS $$
  SELECT id FROM t_entryapplication WHERE sroid = $1 AND sromemberid = $2 AND isdeleted = $3 AND statusid = 4
  ORDER BY entryapplicationdate DESC, id DESC LIMIT 1
$$;

-- The documents attached to each of the objects whose row ids (comma separated) are given.
CREATE FUNCTION dbo.getlinkeddocumentcount(rowids text) RETURNS TABLE (rowid uuid, linkeddocumentcount integer)
LANGUAGE sql STABLE AS $$
  SELECT h.rowid, count(*)::integer FROM t_main_fileheader h
  WHERE h.rowid = ANY (string_to_array(replace($1, ' ', ''), ',')::uuid[]) AND NOT h.isdeleted GROUP BY h.rowid
$$;

-- The next number of a fee bill of an SRO (T_Company.FeeSignedBillNumber), taken.
CREATE FUNCTION dbo.sp_getorcreatenextfeesignedbillnumber(sroid integer) RETURNS TABLE (number integer) LANGUAGE sql AS $$
  UPDATE t_company SET feesignedbillnumber = feesignedbillnumber + 1 WHERE id = $1 RETURNING feesignedbillnumber
$$;

-- A new act of the check of an entry application's documents; id gives its id back.
CREATE FUNCTION dbo.sp_createentryapplicationverificationdochistory(entryapplicationverificationdocsid integer, name text,
  userid integer, createdate timestamp, INOUT id integer, OUT return_value integer) LANGUAGE sql AS $$
  INSERT INTO t_entryapplicationverificationdocshistory (entryapplicationverificationdocsid, userid, createdate, name, gid)
  VALUES ($1, $3, $4, $2, gen_random_uuid()) RETURNING id, 0
$$;

-- Every staff category of an SRO with what a requirement to workers asks of it (Id 0 where it asks nothing yet).
CREATE FUNCTION dbo.sp_selectrequirementworkermembercategories(requirementworkerid integer, sroid integer)
RETURNS TABLE (id integer, sromembercategoryid integer, mincount integer, experiencecountpercent integer, experience integer,
  requirementworkerid integer, "timestamp" bytea) LANGUAGE sql STABLE AS $$
  SELECT coalesce(r.id, 0), c.id, coalesce(r.mincount, 0), coalesce(r.experiencecountpercent, 0), r.experience,
         coalesce(r.requirementworkerid, $1), r."timestamp"
  FROM t_sromembercategory c
  LEFT JOIN t_requirementworkermembercategory r ON r.sromembercategoryid = c.id AND r.requirementworkerid = $1
  WHERE c.sroid = $2 ORDER BY c.id
$$;

-- Every category of works of an SRO in a period, and its works, marked where a requirement to workers names them.
CREATE FUNCTION dbo.sp_selectrequirementworkerservices(requirementworkerid integer, sroid integer, periodid integer)
RETURNS TABLE (id integer, servicecategoryid integer, categorycode varchar, categoryname varchar, servicecode varchar,
  serviceid integer, servicename varchar, isgeneral boolean, requirementworkerid integer, servicecategoryrange integer,
  servicerange integer, servicecategoryperiodid integer, applicated boolean, "timestamp" bytea) LANGUAGE sql STABLE AS $$
  SELECT coalesce(r.id, 0), c.id, c.code, c.fullname, s.code, s.id, s.fullname, coalesce(s.isgeneral, c.isgeneral),
         coalesce(r.requirementworkerid, $1), c.range, s.range, c.periodid, coalesce(r.applicated, false), r."timestamp"
  FROM t_servicecategory c
  LEFT JOIN t_service s ON s.servicecategoryid = c.id
  LEFT JOIN t_requirementworkerservice r ON r.requirementworkerid = $1 AND r.categoryid = c.id AND r.serviceid IS NOT DISTINCT FROM s.id
  WHERE c.companyid = $2 AND c.periodid = $3
  UNION ALL
  SELECT coalesce(r.id, 0), c.id, c.code, c.fullname, NULL, NULL, NULL, c.isgeneral, coalesce(r.requirementworkerid, $1),
         c.range, NULL, c.periodid, coalesce(r.applicated, false), r."timestamp"
  FROM t_servicecategory c
  LEFT JOIN t_requirementworkerservice r ON r.requirementworkerid = $1 AND r.categoryid = c.id AND r.serviceid IS NULL
  WHERE c.companyid = $2 AND c.periodid = $3 AND EXISTS (SELECT 1 FROM t_service s WHERE s.servicecategoryid = c.id)
  ORDER BY 10, 11 NULLS FIRST
$$;

-- The electronic passports loaded from outside (T_SROMemberFormQuickly) without their XML, filtered.
CREATE FUNCTION dbo.sp_getsromemberformquicklywithoutxml(inn text, kpp text, shortname text, statusid integer, sroid integer)
RETURNS TABLE (id integer, shortname varchar, inn varchar, kpp varchar, statusid integer, sromemberformid integer, gid uuid,
  lastloaddate timestamp, aissavedate timestamp, isdev boolean, isgeo boolean, isprj boolean) LANGUAGE sql STABLE AS $$
  SELECT q.id, q.shortname, q.inn, q.kpp, q.statusid, q.sromemberformid, q.gid, q.lastloaddate, q.aissavedate, q.isdev, q.isgeo, q.isprj
  FROM t_sromemberformquickly q
  WHERE ($1 IS NULL OR q.inn ILIKE '%' || $1 || '%') AND ($2 IS NULL OR q.kpp ILIKE '%' || $2 || '%')
    AND ($3 IS NULL OR q.shortname ILIKE '%' || $3 || '%') AND ($4 IS NULL OR q.statusid = $4)
    AND ($5 IS NULL OR $5 = 15 AND q.isdev OR $5 = 17 AND q.isgeo OR $5 = 18 AND q.isprj)
  ORDER BY q.shortname
$$;

-- Categories and works given by id (comma separated), carried by their codes into the categories of an SRO's period.
CREATE FUNCTION dbo.servicecategorycodeperiodtransformation(sroid integer, periodid integer, categories text, serviceids text)
RETURNS TABLE (categoryid integer, serviceid integer, code varchar) LANGUAGE sql STABLE AS $$
  SELECT c2.id, NULL::integer, c2.code FROM t_servicecategory c
  JOIN t_servicecategory c2 ON c2.code = c.code AND c2.companyid = $1 AND c2.periodid = $2
  WHERE c.id = ANY (string_to_array(nullif($3, ''), ',')::integer[])
  UNION ALL
  SELECT s2.servicecategoryid, s2.id, s2.code FROM t_service s
  JOIN t_service s2 ON s2.code = s.code AND s2.companyid = $1
  JOIN t_servicecategory c2 ON c2.id = s2.servicecategoryid AND c2.periodid = $2
  WHERE s.id = ANY (string_to_array(nullif($4, ''), ',')::integer[])
$$;

-- Every category of works of an SRO in a period (given, the application's, or the newest), and its works, with the marks
-- of an entry application (Id 0 where it has none) and the works approved to the member in that SRO.
CREATE FUNCTION dbo.sp_selectentryapplicationservices(entryapplicationid integer, sroid integer, periodid integer,
  sromemberformid integer, isall boolean)
RETURNS TABLE (id integer, servicecategoryid integer, categorycode varchar, categoryname varchar, servicecode varchar,
  serviceid integer, servicename varchar, entryapplicationid integer, memberfellowid integer, servicecategoryrange integer,
  servicerange integer, servicecategoryperiodid integer, isgeneral boolean, applicated boolean, applicateddangerous boolean,
  applicatedunique boolean, applicatedatom boolean, recommended boolean, recommendeddangerous boolean, recommendedunique boolean,
  recommendedatom boolean, approved boolean, approveddangerous boolean, approvedunique boolean, approvedatom boolean,
  "timestamp" bytea) LANGUAGE sql STABLE AS $$
  WITH f AS (SELECT max(id) AS id FROM t_memberfellow WHERE sromemberformid = $4 AND sroid = $2 AND NOT isdeleted)
  SELECT coalesce(e.id, 0), c.id, c.code, c.fullname, s.code, s.id, s.fullname, $1, f.id, c.range, s.range, c.periodid, s.isgeneral,
         e.applicated, e.applicateddangerous, e.applicatedunique, e.applicatedatom, e.recommended, e.recommendeddangerous,
         e.recommendedunique, e.recommendedatom, coalesce(e.approved, m.approved), coalesce(e.approveddangerous, m.approveddangerous),
         coalesce(e.approvedunique, m.approvedunique), coalesce(e.approvedatom, m.approvedatom), e."timestamp"
  FROM t_servicecategory c
  CROSS JOIN LATERAL (SELECT NULL::integer AS id, NULL::varchar AS code, NULL::varchar AS fullname, NULL::integer AS range, c.isgeneral
                      UNION ALL SELECT id, code, fullname, range, isgeneral FROM t_service WHERE servicecategoryid = c.id) s
  CROSS JOIN f
  LEFT JOIN t_entryapplicationservice e ON e.entryapplicationid = $1 AND e.categoryid = c.id AND e.serviceid IS NOT DISTINCT FROM s.id
  LEFT JOIN t_memberfellowservice m ON m.memberfellowid = f.id AND m.categoryid = c.id AND m.serviceid IS NOT DISTINCT FROM s.id
  WHERE c.companyid = $2
    AND c.periodid = coalesce($3, (SELECT a.periodid FROM t_entryapplication a WHERE a.id = $1), dbo.getlatestperiodid())
  ORDER BY c.range, c.id, s.range NULLS FIRST, s.id NULLS FIRST
$$;

-- The works of an entry application with the names of their categories and works; typeid (EServiceTypeId) keeps only
-- the applied, recommended or approved ones.
CREATE FUNCTION dbo.f_selectentryapplicationservice(entryapplicationid integer, typeid integer)
RETURNS TABLE (id integer, categoryrange integer, servicerange integer, categoryid integer, serviceid integer, code text, name text,
  isserviceapplicated boolean, isdangerousapplicated boolean, isuniqueapplicated boolean, isatomapplicated boolean,
  isservicerecommended boolean, isdangerousrecommended boolean, isuniquerecommended boolean, isatomrecommended boolean,
  isserviceapproved boolean, isdangerousapproved boolean, isuniqueapproved boolean, isatomapproved boolean,
  entryapplicationid integer, isgeneral boolean) LANGUAGE sql STABLE AS $$
  SELECT e.id, c.range, s.range, e.categoryid, e.serviceid, coalesce(s.code, c.code), coalesce(s.fullname, c.fullname),
         e.applicated, e.applicateddangerous, e.applicatedunique, e.applicatedatom, e.recommended, e.recommendeddangerous,
         e.recommendedunique, e.recommendedatom, e.approved, e.approveddangerous, e.approvedunique, e.approvedatom,
         e.entryapplicationid, coalesce(s.isgeneral, c.isgeneral)
  FROM t_entryapplicationservice e
  JOIN t_servicecategory c ON c.id = e.categoryid
  LEFT JOIN t_service s ON s.id = e.serviceid
  WHERE e.entryapplicationid = $1 AND CASE $2
    WHEN 1 THEN coalesce(e.applicated, false) OR coalesce(e.applicateddangerous, false) OR coalesce(e.applicatedunique, false) OR coalesce(e.applicatedatom, false)
    WHEN 2 THEN coalesce(e.recommended, false) OR coalesce(e.recommendeddangerous, false) OR coalesce(e.recommendedunique, false) OR coalesce(e.recommendedatom, false)
    WHEN 3 THEN coalesce(e.approved, false) OR coalesce(e.approveddangerous, false) OR coalesce(e.approvedunique, false) OR coalesce(e.approvedatom, false)
    ELSE true END
  ORDER BY c.range, s.range NULLS FIRST
$$;

-- 1 when the operations of a member form leave a debt (charges are negative, payments and reliefs positive).
CREATE FUNCTION dbo.checkonunreliefdebts(memberid integer) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN sum(amount) < 0 THEN 1 ELSE 0 END FROM t_sromemberformoperation WHERE sromemberformid = $1
$$;

-- The SROs that excluded a member form.
CREATE FUNCTION dbo.f_selectsroexcludeout(memberid integer) RETURNS TABLE (sroid integer, sroname varchar) LANGUAGE sql STABLE AS $$
  SELECT DISTINCT c.id, c.shortname FROM t_memberfellow f JOIN t_company c ON c.id = f.sroid
  WHERE f.sromemberformid = $1 AND NOT f.isdeleted AND (f.isexclude OR f.decisiontypeid = 4)
$$;

-- The operations of a member form in an SRO within dates, with the numbers of their payments.
CREATE FUNCTION dbo.sp_selectcheckingactunits(sromemberformid integer, sroid integer, datefrom timestamp, dateto timestamp)
RETURNS TABLE (id integer, memberformid integer, sroid integer, operationtypeid integer, paymentid integer, paymentnumber varchar,
  amount numeric, date timestamp) LANGUAGE sql STABLE AS $$
  SELECT o.id, o.sromemberformid, o.sroid, o.operationtypeid, o.paymentid, p.number, o.amount, o.date
  FROM t_sromemberformoperation o LEFT JOIN t_payments p ON p.id = o.paymentid
  WHERE o.sromemberformid = $1 AND o.sroid = $2 AND ($3 IS NULL OR o.date >= $3) AND ($4 IS NULL OR o.date <= $4)
  ORDER BY o.date, o.id
$$;

-- The fee bills with their operations, members, SROs and periods, filtered.
CREATE FUNCTION dbo.sp_feesignedbilljournal(sroid integer, organizationname text, organizationinn text, feetypeid integer,
  periodidfrom integer, periodidto integer, billmaildatefrom timestamp, billmaildateto timestamp, feesignedbillstatusid integer)
RETURNS TABLE (id integer, sromemberformoperationid integer, periodid integer, sroid integer, sroname varchar, memberid integer,
  organizationname varchar, organizationinn varchar, organizationkpp varchar, organizationdeliverymail varchar, feetypeid integer,
  feetypename varchar, monthid integer, year integer, amount numeric, amountbywords varchar, billcreationdate timestamp,
  billsigndate timestamp, billmaildate timestamp, billnumber varchar, feesignedstatusid integer, errormessage text,
  filepath varchar, filesignpath varchar, isdetachsign boolean, gid uuid) LANGUAGE sql STABLE AS $$
  SELECT b.id, o.id, o.periodid, o.sroid, c.shortname, m.id, m.shortname, m.inn, m.kpp, m.deliverymail, o.feetypeid, t.name,
         extract(month FROM coalesce(p.datefrom, o.date))::integer, extract(year FROM coalesce(p.datefrom, o.date))::integer,
         abs(o.amount), NULL::varchar, b.billcreationdate, b.billsigndate, b.billmaildate, b.billnumber, b.feesignedstatusid,
         b.errormessage, b.filepath, b.filesignpath, b.isdetachsign, b.gid
  FROM t_feesignedbill b
  JOIN t_sromemberformoperation o ON o.id = b.sromemberformoperationid
  JOIN t_sromemberform m ON m.id = o.sromemberformid
  JOIN t_company c ON c.id = o.sroid
  JOIN t_sys_feetype t ON t.id = o.feetypeid
  LEFT JOIN t_feeperiodoperation p ON p.id = o.periodid
  WHERE ($1 IS NULL OR o.sroid = $1) AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%') AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%')
    AND ($4 IS NULL OR o.feetypeid = $4) AND ($5 IS NULL OR o.periodid >= $5) AND ($6 IS NULL OR o.periodid <= $6)
    AND ($7 IS NULL OR b.billmaildate >= $7) AND ($8 IS NULL OR b.billmaildate <= $8) AND ($9 IS NULL OR b.feesignedstatusid = $9)
  ORDER BY o.date DESC, b.id DESC
$$;

-- The documents attached to the workers of an inspection (to the worker, his education and trainings), newest version each.
CREATE FUNCTION dbo.sp_getinspectionmemberworkerdocumentinfo(inspectionid integer, inspectionmemberworkerid integer)
RETURNS TABLE (inspectionmemberworkerid integer, documentstereotypeid integer, fileheadergid uuid, filedetailgid uuid,
  filecaption varchar, isemptybody boolean) LANGUAGE sql STABLE AS $$
  SELECT i.id, h.stereotypeid, h.id, d.id, h.filecaption, d.documentbody IS NULL
  FROM t_inspectionmemberworker i
  JOIN t_sromemberworker w ON w.id = i.sromemberworkerid
  JOIN t_main_fileheader h ON NOT h.isdeleted AND h.rowid IN (SELECT w.gid UNION ALL SELECT gid FROM t_sromemberworkereducation
    WHERE sromemberworkerid = w.id UNION ALL SELECT gid FROM t_sromemberworkertraining WHERE sromemberworkerid = w.id)
  LEFT JOIN LATERAL (SELECT id, documentbody FROM t_main_filedetail WHERE fileheaderid = h.id ORDER BY version DESC LIMIT 1) d ON true
  WHERE i.sromemberinspectionid = $1 AND ($2 IS NULL OR i.id = $2) AND NOT coalesce(i.isdeleted, false)
$$;

-- The education programmes with their type, organization and the students the annual applications (form 2 total) send;
-- programcounttypeid (TotalZero) keeps those with students (1) or without (2).
CREATE FUNCTION dbo.sp_educationprogramformnumbertwototaljournal(sroid integer, spoid integer, vuzid integer, datebegin timestamp,
  dateend timestamp, programcounttypeid integer)
RETURNS TABLE (educationprogramid integer, educationalprogramtypeid integer, educationalorganizationid integer, sroid integer,
  programtypecode varchar, programtypename varchar, organizationname varchar, organizationcity varchar, datebegin timestamp,
  dateend timestamp, studentcount integer) LANGUAGE sql STABLE AS $$
  SELECT p.id, p.educationalprogramtypeid, p.educationalorganizationid, p.sroid, t.code, t.name, o.name, o.city, p.datebegin, p.dateend,
         coalesce(dbo.geteducationprogramtotalsum(p.id), 0)
  FROM t_educationprogram p
  JOIN t_educationprogramtype t ON t.id = p.educationalprogramtypeid
  JOIN t_educationalorganization o ON o.id = p.educationalorganizationid
  WHERE ($1 IS NULL OR p.sroid = $1) AND ($2 IS NULL OR p.educationalorganizationid = $2) AND ($3 IS NULL OR p.educationalorganizationid = $3)
    AND ($4 IS NULL OR p.datebegin >= $4) AND ($5 IS NULL OR p.dateend < $5 + interval '1 day')
    AND ($6 IS NULL OR $6 = 1 AND coalesce(dbo.geteducationprogramtotalsum(p.id), 0) > 0 OR $6 = 2 AND coalesce(dbo.geteducationprogramtotalsum(p.id), 0) = 0)
  ORDER BY p.datebegin, p.id
$$;

-- The organizations that send students to an education programme in their annual applications.
CREATE FUNCTION dbo.sp_educationprogramformnumbertwototaljournaldetail(educationprogramid integer)
RETURNS TABLE (id integer, sromemberformid integer, organizationname varchar, organizationinn varchar, studentcount integer)
LANGUAGE sql STABLE AS $$
  SELECT d.id, t.sromemberformid, m.shortname, t.inn, d.studentcount
  FROM t_educationprogramformnumbertwototaldetail d
  JOIN t_educationprogramformnumbertwototal t ON t.id = d.educationprogramformnumbertwototalid
  LEFT JOIN t_sromemberform m ON m.id = t.sromemberformid
  WHERE d.educationprogramid = $1 AND NOT coalesce(d.isdeleted, false) AND NOT coalesce(t.isdeleted, false)
  ORDER BY m.shortname
$$;

-- The students the operative applications (form 2 local) send to an education programme, with their organization's quota
-- (the students of its annual application) and how much of it the operative applications use.
CREATE FUNCTION dbo.sp_educationprogramstudentsforeducationgroup(educationprogramid integer)
RETURNS TABLE (id integer, educationprogramid integer, sromemberformid integer, sromemberformshortname varchar,
  sromemberforminn varchar, sromemberformquote integer, sromemberformquoteused integer, studentfio varchar, studentposition varchar)
LANGUAGE sql STABLE AS $$
  SELECT d.id, d.educationprogramid, l.sromemberformid, m.shortname, l.inn,
         (SELECT sum(td.studentcount)::integer FROM t_educationprogramformnumbertwototaldetail td
          JOIN t_educationprogramformnumbertwototal t ON t.id = td.educationprogramformnumbertwototalid
          WHERE td.educationprogramid = d.educationprogramid AND t.sromemberformid = l.sromemberformid
            AND NOT coalesce(td.isdeleted, false) AND NOT coalesce(t.isdeleted, false)),
         count(*) OVER (PARTITION BY l.sromemberformid)::integer, d.studentfio, d.studentposition
  FROM t_educationprogramformnumbertwolocaldetail d
  JOIN t_educationprogramformnumbertwolocal l ON l.id = d.educationprogramformnumbertwolocalid
  LEFT JOIN t_sromemberform m ON m.id = l.sromemberformid
  WHERE d.educationprogramid = $1 AND NOT coalesce(d.isdeleted, false) AND NOT coalesce(l.isdeleted, false)
  ORDER BY m.shortname, d.studentfio
$$;

-- The journal of members: each membership (T_MemberFellow) with its member form, SRO and the sums of its operations by fee
-- (enter, compensation, member), filtered; the debt flags keep those whose operations of that fee leave a debt.
CREATE FUNCTION dbo.sp_selectfellowjournalitems(sroid integer, statusid integer, shortname text, inn text, gaintypeid integer,
  decisiondatefrom timestamp, decisiondateto timestamp, registrationdatefrom timestamp, registrationdateto timestamp,
  certificatedatefrom timestamp, certificatedateto timestamp, year integer, dimensiongainfrom numeric, dimensiongainto numeric,
  responsibledirectorid integer, responsibleuserid integer, directorname text, isenterfeedebt boolean, iscompensationfondfeedebt boolean,
  ismemberfeedebt boolean, regionname text, userid integer, archievefilenumber text, dzo boolean, isallservice boolean,
  categoryids text, serviceids text)
RETURNS TABLE (id integer, sroid integer, sromemberformid integer, memberfellowid integer, regionname varchar, inn varchar, ogrn varchar,
  licensenumber text, sroname varchar, sroshortcode varchar, membershortname varchar, memberfullname varchar, memberdirectorname varchar,
  memberdirectorposition varchar, memberstatusid integer, memberstatusname varchar, fellownumber varchar, ordernumber varchar,
  decisiondate timestamp, certificatenumber varchar, certificatedate timestamp, fellowregistratedate timestamp,
  enterentryapplicationdate timestamp, responsibledirectorname varchar, responsibleusername varchar, memberdescription text,
  gainlastyear numeric, archievefilenumber varchar, representative varchar, representativeemail varchar, representativephone varchar,
  srocount integer, vftotal numeric, kftotal numeric, mftotal numeric, deliverymail varchar, dzo boolean, isvalidregion boolean)
LANGUAGE sql STABLE AS $$
  SELECT m.id, f.sroid, m.id, f.id, m.regionname, m.inn, m.ogrn,
         (SELECT string_agg(l.number, ', ') FROM t_sromemberlicence l WHERE l.sromemberformid = m.id), c.fullname, c.shortcode,
         m.shortname, m.fullname, m.director, m.directorpost, f.decisiontypeid, d.name, f.number, f.ordernumber, f.decisiondate,
         f.certificatenumber, f.certificatedate, f.registrationdate,
         (SELECT max(a.entryapplicationdate) FROM t_entryapplication a WHERE a.sromemberid = m.id AND a.sroid = f.sroid AND NOT a.isdeleted),
         rd.name, ru.name, m.description,
         (SELECT sum(g.dimensionall) FROM t_sromemberformdimensiongain g
          WHERE g.sromemberformid = m.id AND g.sroid = f.sroid AND g.year = extract(year FROM now())::integer - 1),
         m.archievefilenumber, m.representative, m.representativeemail, m.representativephone,
         (SELECT count(*) FROM t_memberfellow x WHERE x.sromemberformid = m.id AND NOT x.isdeleted)::integer,
         o.vf, o.kf, o.mf, m.deliverymail, m.dzo, m.regionid IS NOT NULL
  FROM t_memberfellow f
  JOIN t_sromemberform m ON m.id = f.sromemberformid
  JOIN t_company c ON c.id = f.sroid
  LEFT JOIN t_sys_decisiontype d ON d.id = f.decisiontypeid
  LEFT JOIN t_user rd ON rd.id = m.responsibledirectorid
  LEFT JOIN t_user ru ON ru.id = m.responsibleuserid
  CROSS JOIN LATERAL (SELECT sum(amount) FILTER (WHERE feetypeid = 1) AS vf, sum(amount) FILTER (WHERE feetypeid = 2) AS kf,
                      sum(amount) FILTER (WHERE feetypeid = 3) AS mf
                      FROM t_sromemberformoperation WHERE sromemberformid = m.id AND sroid = f.sroid) o
  WHERE NOT f.isdeleted AND NOT coalesce(m.isdeleted, false) AND ($1 IS NULL OR f.sroid = $1) AND ($2 IS NULL OR f.decisiontypeid = $2)
    AND ($3 IS NULL OR m.shortname ILIKE '%' || $3 || '%' OR m.fullname ILIKE '%' || $3 || '%') AND ($4 IS NULL OR m.inn ILIKE '%' || $4 || '%')
    AND ($6 IS NULL OR f.decisiondate >= $6) AND ($7 IS NULL OR f.decisiondate <= $7)
    AND ($8 IS NULL OR f.registrationdate >= $8) AND ($9 IS NULL OR f.registrationdate <= $9)
    AND ($10 IS NULL OR f.certificatedate >= $10) AND ($11 IS NULL OR f.certificatedate <= $11)
    AND ($5 IS NULL AND $12 IS NULL AND $13 IS NULL AND $14 IS NULL OR EXISTS (SELECT 1 FROM t_sromemberformdimensiongain g
         WHERE g.sromemberformid = m.id AND g.sroid = f.sroid AND ($5 IS NULL OR g.gaintypeid = $5) AND ($12 IS NULL OR g.year = $12)
           AND ($13 IS NULL OR g.dimensionall >= $13) AND ($14 IS NULL OR g.dimensionall <= $14)))
    AND ($15 IS NULL OR m.responsibledirectorid = $15) AND ($16 IS NULL OR m.responsibleuserid = $16)
    AND ($17 IS NULL OR m.director ILIKE '%' || $17 || '%')
    AND NOT (coalesce($18, false) AND coalesce(o.vf, 0) >= 0) AND NOT (coalesce($19, false) AND coalesce(o.kf, 0) >= 0)
    AND NOT (coalesce($20, false) AND coalesce(o.mf, 0) >= 0)
    AND ($21 IS NULL OR m.regionname ILIKE '%' || $21 || '%') AND ($23 IS NULL OR m.archievefilenumber ILIKE '%' || $23 || '%')
    AND ($24 IS NULL OR coalesce(m.dzo, false) = $24)
    AND (coalesce($26, '') = '' AND coalesce($27, '') = '' OR (SELECT CASE WHEN $25 THEN bool_and(w.approved) ELSE bool_or(w.approved) END
         FROM (SELECT EXISTS (SELECT 1 FROM t_memberfellowservice fs WHERE fs.memberfellowid = f.id AND (fs.categoryid = w.c AND fs.serviceid IS NULL
                 OR fs.serviceid = w.s) AND (fs.approved OR fs.approveddangerous OR fs.approvedunique OR fs.approvedatom)) AS approved
               FROM (SELECT unnest(string_to_array(nullif($26, ''), ',')::integer[]) AS c, NULL::integer AS s
                     UNION ALL SELECT NULL, unnest(string_to_array(nullif($27, ''), ',')::integer[])) w) w))
  ORDER BY m.shortname, c.shortcode
$$;

-- The journal of insurances: each insurance of a member in an SRO with its member, its company, the amount the SRO's insurance
-- fee period asks (T_FeePeriod of fee type 4 and the insurance's type), the certificate it is linked to and the member's newest one,
-- and the member's newest dimension of gain; isonlyerrorinsuranceamount keeps those insured for less than is asked.
CREATE FUNCTION dbo.sp_selectinsurancejournalitems(insurancecompanyid integer, organizationid integer, sroid integer, directorname text,
  representativename text, inn text, insurancenumber text, regionid integer, insurancetypeid integer, isonlyerrorinsuranceamount boolean,
  dzo boolean, startdate timestamp, enddate timestamp)
RETURNS TABLE (id integer, insurancecompanyid integer, sroid integer, sroname varchar, shortname varchar, fullname varchar, inn varchar,
  director varchar, representative varchar, approvedservicecategorycount integer, insurancecompanyname varchar,
  requiredinsuranceamount numeric, insuranceamount numeric, insurancebonus numeric, insurancenumber varchar, insuranceremark varchar,
  reviseinsuranceremark varchar, insuranceid integer, dzo boolean, startdate timestamp, enddate timestamp, insurancetype varchar,
  insurancesodid integer, insurancesodnumber varchar, insurancesodissuedate timestamp, memberfellowid integer, lastsodid integer,
  lastsodnumber varchar, lastsodissuedate timestamp, gainlastyear integer, gaininclusivecount integer, gaindimensionsimple numeric,
  gaindimensionadvanced numeric, gaindimensiongeneral numeric, gaindimensionall numeric, gaindatefrom timestamp, gaindateto timestamp)
LANGUAGE sql STABLE AS $$
  SELECT m.id, i.insurancecompanyid, i.sroid, c.shortname, m.shortname, m.fullname, m.inn, m.director, m.representative,
         (SELECT count(DISTINCT fs.categoryid) FROM t_memberfellowservice fs WHERE fs.memberfellowid = f.id
            AND (fs.approved OR fs.approveddangerous OR fs.approvedunique OR fs.approvedatom))::integer,
         ic.fullname, r.amount, i.insuranceamount, i.insurancebonus, i.number, i.insuranceremark, i.reviseinsuranceremark, i.id, m.dzo,
         i.startdate, i.enddate, t.name, h.id, h.number, h.issuedate, f.id, l.id, l.number, l.issuedate,
         g.year, g.inclusivecount, g.dimensionsimple, g.dimensionadvanced, g.dimensiongeneral, g.dimensionall, g.datefrom, g.dateto
  FROM t_sromemberinsurance i
  JOIN t_sromemberform m ON m.id = i.sromemberformid
  JOIN t_company c ON c.id = i.sroid
  LEFT JOIN t_insurancecompany ic ON ic.id = i.insurancecompanyid
  LEFT JOIN t_insurancetype t ON t.id = i.insurancetypeid
  LEFT JOIN t_memberfellowdocumenthistory h ON h.id = i.memberfellowdocumenthistoryid
  LEFT JOIN LATERAL (SELECT max(x.id) AS id FROM t_memberfellow x WHERE x.sromemberformid = m.id AND x.sroid = i.sroid AND NOT x.isdeleted) f ON true
  LEFT JOIN LATERAL (SELECT x.id, x.number, x.issuedate FROM t_memberfellowdocumenthistory x WHERE x.memberfellowid = f.id
                     ORDER BY x.issuedate DESC NULLS LAST, x.id DESC LIMIT 1) l ON true
  LEFT JOIN LATERAL (SELECT p.amount FROM t_feeperiod p WHERE p.companyid = i.sroid AND p.feetypeid = 4
                       AND p.insurancetypeid IS NOT DISTINCT FROM i.insurancetypeid AND p.datestart <= coalesce(i.startdate, now())
                     ORDER BY p.datestart DESC LIMIT 1) r ON true
  LEFT JOIN LATERAL (SELECT * FROM t_sromemberformdimensiongain x WHERE x.sromemberformid = m.id AND x.sroid = i.sroid
                     ORDER BY x.year DESC, x.id DESC LIMIT 1) g ON true
  WHERE ($1 IS NULL OR i.insurancecompanyid = $1) AND ($2 IS NULL OR m.id = $2) AND ($3 IS NULL OR i.sroid = $3)
    AND ($4 IS NULL OR m.director ILIKE '%' || $4 || '%') AND ($5 IS NULL OR m.representative ILIKE '%' || $5 || '%')
    AND ($6 IS NULL OR m.inn ILIKE '%' || $6 || '%') AND ($7 IS NULL OR i.number ILIKE '%' || $7 || '%')
    AND ($8 IS NULL OR i.regionid = $8) AND ($9 IS NULL OR i.insurancetypeid = $9)
    AND NOT (coalesce($10, false) AND coalesce(i.insuranceamount, 0) >= coalesce(r.amount, 0))
    AND ($11 IS NULL OR coalesce(m.dzo, false) = $11) AND ($12 IS NULL OR i.enddate >= $12) AND ($13 IS NULL OR i.startdate <= $13)
  ORDER BY m.shortname, i.startdate
$$;

-- The fees a member owes by the fee period of an SRO and fee type in force on a date (T_FeePeriod): each size of the period
-- (T_FeePeriodSize: for the member's level of responsibility or any, for an approved category of works or any) gives the value
-- of its interval (T_FeePeriodIntervalValue) that holds the member's newest dimension of gain of that kind (general, advanced,
-- simple for fees by categories, else all); amount is the period's own amount.
CREATE FUNCTION dbo.feeperiodsizevalues(memberformid integer, feetypeid integer, sroid integer, date timestamp)
RETURNS TABLE (amount numeric, isgeneral boolean, isadvanced boolean, value numeric) LANGUAGE sql STABLE AS $$
  WITH p AS (SELECT * FROM t_feeperiod WHERE companyid = $3 AND feetypeid = $2 AND datestart <= $4 AND (dateend IS NULL OR dateend >= $4::date)
             ORDER BY datestart DESC LIMIT 1),
       f AS (SELECT * FROM t_memberfellow WHERE sromemberformid = $1 AND sroid = $3 AND NOT isdeleted ORDER BY id DESC LIMIT 1),
       g AS (SELECT * FROM t_sromemberformdimensiongain WHERE sromemberformid = $1 AND sroid = $3 AND year <= extract(year FROM $4)
             ORDER BY year DESC, id DESC LIMIT 1)
  SELECT p.amount, coalesce(s.isgeneral, false), coalesce(s.isadvanced, false), v.value
  FROM p
  LEFT JOIN t_feeperiodsize s ON s.periodid = p.id AND $1 IS NOT NULL
    AND (s.generalvalueid IS NULL OR s.generalvalueid = (SELECT generalvalueid FROM f))
    AND (s.servicecategoryid IS NULL OR EXISTS (SELECT 1 FROM t_memberfellowservice fs JOIN f ON f.id = fs.memberfellowid
         WHERE fs.categoryid = s.servicecategoryid AND (fs.approved OR fs.approveddangerous OR fs.approvedunique OR fs.approvedatom)))
  LEFT JOIN LATERAL (SELECT CASE WHEN s.isgeneral THEN g.dimensiongeneral WHEN s.isadvanced THEN g.dimensionadvanced
                                 WHEN s.feeperiodsizetypeid = 2 THEN g.dimensionsimple ELSE g.dimensionall END AS dimension FROM g) d ON true
  LEFT JOIN LATERAL (SELECT x.value FROM t_feeperiodintervalvalue x WHERE x.periodsizeid = s.id
    AND (x.sizefrom IS NULL OR coalesce(d.dimension, 0) > x.sizefrom OR x.isfrominclude AND coalesce(d.dimension, 0) = x.sizefrom)
    AND (x.sizeto IS NULL OR coalesce(d.dimension, 0) < x.sizeto OR x.istoinclude AND coalesce(d.dimension, 0) = x.sizeto)
    ORDER BY x.sizefrom DESC NULLS LAST LIMIT 1) v ON true
$$;

-- A fee of a member in an SRO for a period of operations (T_FeePeriodOperation; else today): the values of the fee period's
-- sizes, else its amount.
CREATE FUNCTION dbo.calculatefeeamount(memberformid integer, feetypeid integer, sroid integer, periodid integer) RETURNS numeric
LANGUAGE sql STABLE AS $$
  SELECT coalesce(sum(value), max(amount)) FROM dbo.feeperiodsizevalues($1, $2, $3,
    coalesce((SELECT datefrom FROM t_feeperiodoperation WHERE id = $4), now()::timestamp))
$$;

-- The member fee (fee type 3) of a member in an SRO by kinds of works, as the fee period in force on the start date gives it.
CREATE FUNCTION dbo.calculatememberfeeamountforeachworktype(sromemberformid integer, feeoperationtypeid integer, sroid integer,
  datefrom timestamp, dateto timestamp) RETURNS TABLE (simple numeric, general numeric, advanced numeric, sumresult numeric)
LANGUAGE sql STABLE AS $$
  SELECT sum(value) FILTER (WHERE NOT isgeneral AND NOT isadvanced), sum(value) FILTER (WHERE isgeneral),
         sum(value) FILTER (WHERE isadvanced), coalesce(sum(value), max(amount))
  FROM dbo.feeperiodsizevalues($1, 3, $3, coalesce($4, now()::timestamp))
$$;

-- What a member owes an SRO (of a fee type, or of all): charges to feedebtondate less payments and reliefs to includepaymentsto
-- (operations are negative charges and positive payments); the full balance, and the debt (never below 0).
CREATE FUNCTION dbo.calculatefullpaymentdebtamount(memberformid integer, sroid integer, feedebtondate timestamp,
  includepaymentsto timestamp, feetypeid integer) RETURNS numeric LANGUAGE sql STABLE AS $$
  SELECT coalesce(-sum(amount), 0) FROM t_sromemberformoperation
  WHERE sromemberformid = $1 AND sroid = $2 AND ($5 IS NULL OR feetypeid = $5)
    AND CASE WHEN amount < 0 THEN $3 IS NULL OR date <= $3 ELSE $4 IS NULL OR date <= $4 END
$$;
CREATE FUNCTION dbo.calculatedebtamount(memberformid integer, sroid integer, feedebtondate timestamp, includepaymentsto timestamp,
  feetypeid integer) RETURNS numeric LANGUAGE sql STABLE AS $$
  SELECT greatest(dbo.calculatefullpaymentdebtamount($1, $2, $3, $4, $5), 0)
$$;

-- The state duty of an entry application: the tax amount of its SRO.
CREATE FUNCTION dbo.getdefaulttaxamount(entryapplicationid integer) RETURNS numeric LANGUAGE sql STABLE AS $$
  SELECT c.taxamount FROM t_entryapplication a JOIN t_company c ON c.id = a.sroid WHERE a.id = $1
$$;

-- The whole roubles of an amount in Russian words, from a capital letter: «Сто двадцать одна тысяча пять».
CREATE FUNCTION dbo.convertmoneytonvarchar(amount numeric) RETURNS text LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
  n bigint := trunc(abs(amount));
  units text[] := ARRAY['один', 'два', 'три', 'четыре', 'пять', 'шесть', 'семь', 'восемь', 'девять', 'десять', 'одиннадцать',
    'двенадцать', 'тринадцать', 'четырнадцать', 'пятнадцать', 'шестнадцать', 'семнадцать', 'восемнадцать', 'девятнадцать'];
  tens text[] := ARRAY['', 'двадцать', 'тридцать', 'сорок', 'пятьдесят', 'шестьдесят', 'семьдесят', 'восемьдесят', 'девяносто'];
  hundreds text[] := ARRAY['сто', 'двести', 'триста', 'четыреста', 'пятьсот', 'шестьсот', 'семьсот', 'восемьсот', 'девятьсот'];
  scales text[] := ARRAY['', '', '', 'тысяча', 'тысячи', 'тысяч', 'миллион', 'миллиона', 'миллионов', 'миллиард', 'миллиарда', 'миллиардов'];
  words text := '';
  part text;
  triple integer;
  scale integer := 0;
BEGIN
  IF n = 0 THEN RETURN 'Ноль'; END IF;
  WHILE n > 0 LOOP
    triple := n % 1000;
    IF triple > 0 THEN
      part := concat_ws(' ', hundreds[nullif(triple / 100, 0)], nullif(tens[nullif(triple % 100 / 10, 0)], ''),
        CASE WHEN triple % 100 BETWEEN 1 AND 19 THEN units[triple % 100] WHEN triple % 10 > 0 AND triple % 100 >= 20 THEN units[triple % 10] END);
      IF scale = 1 THEN part := regexp_replace(regexp_replace(part, 'один$', 'одна'), 'два$', 'две'); END IF;
      part := concat_ws(' ', part, nullif(scales[scale * 3 + CASE WHEN triple % 100 BETWEEN 11 AND 19 THEN 3
        WHEN triple % 10 = 1 THEN 1 WHEN triple % 10 BETWEEN 2 AND 4 THEN 2 ELSE 3 END], ''));
      words := concat_ws(' ', part, nullif(words, ''));
    END IF;
    n := n / 1000;
    scale := scale + 1;
  END LOOP;
  RETURN upper(left(words, 1)) || substr(words, 2);
END $$;

-- The members' debts of member fee (fee type 3) in SROs: each membership with its decision status (status: DecisionType), its newest
-- dimension of gain, its member fee by kinds of works and its debt on a date; debtmonth is the debt in monthly fees, payfailure
-- marks a debt of more than one month.
CREATE FUNCTION dbo.sp_selectmemberdebts(sroid integer, organization text, inn text, decisiondatefrom timestamp, decisiondateto timestamp,
  feedebtondate timestamp, includepaymentsto timestamp, status integer)
RETURNS TABLE (id integer, memberformid integer, memberfellowid integer, sroid integer, sroname varchar, organization varchar, inn varchar,
  juraddress varchar, representative varchar, representativeemail varchar, representativephone varchar, decisiondate timestamp,
  dimensionsimple numeric, dimensionadvanced numeric, dimensiongeneral numeric, dimensionall numeric, inclusivecount integer,
  simplememberamountfee numeric, advancedmemberamountfee numeric, generalmemberamountfee numeric, totalmemberamountfee numeric,
  debt numeric, debtmonth numeric(10, 1), payfailure varchar) LANGUAGE sql STABLE AS $$
  SELECT f.id, m.id, f.id, f.sroid, c.shortname, m.shortname, m.inn, m.juraddress, m.representative, m.representativeemail,
         m.representativephone, f.decisiondate, g.dimensionsimple, g.dimensionadvanced, g.dimensiongeneral, g.dimensionall, g.inclusivecount,
         a.simple, a.advanced, a.general, a.sumresult, d.debt, round(d.debt / nullif(a.sumresult, 0), 1),
         CASE WHEN d.debt > a.sumresult THEN 'Да' ELSE 'Нет' END
  FROM t_memberfellow f
  JOIN t_sromemberform m ON m.id = f.sromemberformid
  JOIN t_company c ON c.id = f.sroid
  LEFT JOIN LATERAL (SELECT * FROM t_sromemberformdimensiongain x WHERE x.sromemberformid = m.id AND x.sroid = f.sroid
                     ORDER BY x.year DESC, x.id DESC LIMIT 1) g ON true
  CROSS JOIN LATERAL dbo.calculatememberfeeamountforeachworktype(m.id, 1, f.sroid, coalesce($6, now()::timestamp), NULL) a
  CROSS JOIN LATERAL (SELECT dbo.calculatedebtamount(m.id, f.sroid, $6, $7, 3) AS debt) d
  WHERE NOT f.isdeleted AND d.debt > 0 AND ($1 IS NULL OR f.sroid = $1) AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%')
    AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%') AND ($4 IS NULL OR f.decisiondate >= $4) AND ($5 IS NULL OR f.decisiondate <= $5)
    AND ($8 IS NULL OR f.decisiontypeid = $8)
  ORDER BY m.shortname
$$;

-- The reliefs of debts (operations of type 3) of members in SROs.
CREATE FUNCTION dbo.sp_selectmemberdebtreliefs(sroid integer, organization text, inn text)
RETURNS TABLE (id integer, memberformid integer, memberfellowid integer, sroid integer, sroname varchar, organization varchar, inn varchar,
  representative varchar, representativeemail varchar, representativephone varchar, debtrelief numeric, date timestamp, description varchar)
LANGUAGE sql STABLE AS $$
  SELECT o.id, m.id, (SELECT max(f.id) FROM t_memberfellow f WHERE f.sromemberformid = m.id AND f.sroid = o.sroid AND NOT f.isdeleted),
         o.sroid, c.shortname, m.shortname, m.inn, m.representative, m.representativeemail, m.representativephone, o.amount, o.date, o.description
  FROM t_sromemberformoperation o
  JOIN t_sromemberform m ON m.id = o.sromemberformid
  JOIN t_company c ON c.id = o.sroid
  WHERE o.operationtypeid = 3 AND ($1 IS NULL OR o.sroid = $1) AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%')
    AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%')
  ORDER BY m.shortname, o.date
$$;

-- The members whose operations in an SRO leave a debt not relieved.
CREATE FUNCTION dbo.sp_selectmemberdebtunreliefs(sroid integer, organization text, inn text)
RETURNS TABLE (id integer, memberformid integer, memberfellowid integer, sroid integer, sroname varchar, organization varchar, inn varchar,
  representative varchar, representativeemail varchar, representativephone varchar, debtunrelief numeric) LANGUAGE sql STABLE AS $$
  SELECT f.id, m.id, f.id, f.sroid, c.shortname, m.shortname, m.inn, m.representative, m.representativeemail, m.representativephone, d.debt
  FROM t_memberfellow f
  JOIN t_sromemberform m ON m.id = f.sromemberformid
  JOIN t_company c ON c.id = f.sroid
  CROSS JOIN LATERAL (SELECT dbo.calculatedebtamount(m.id, f.sroid, NULL, NULL, NULL) AS debt) d
  WHERE NOT f.isdeleted AND d.debt > 0 AND ($1 IS NULL OR f.sroid = $1) AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%')
    AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%')
  ORDER BY m.shortname
$$;

-- The members of SROs (decision 2) without a dimension of gain for some years of a range; the description names those years.
CREATE FUNCTION dbo.sp_selectmemberdimensiongainmissinginfo(sroid integer, organization text, inn text, yearperiodfrom integer,
  yearperiodto integer)
RETURNS TABLE (id integer, memberformid integer, memberfellowid integer, sroid integer, sroname varchar, organization varchar, inn varchar,
  representative varchar, representativeemail varchar, representativephone varchar, missinginfodescription text) LANGUAGE sql STABLE AS $$
  SELECT f.id, m.id, f.id, f.sroid, c.shortname, m.shortname, m.inn, m.representative, m.representativeemail, m.representativephone,
         'Нет сведений о размере обязательств за ' || y.years || ' г.'
  FROM t_memberfellow f
  JOIN t_sromemberform m ON m.id = f.sromemberformid
  JOIN t_company c ON c.id = f.sroid
  CROSS JOIN LATERAL (SELECT string_agg(year::text, ', ' ORDER BY year) AS years
    FROM generate_series(coalesce($4, extract(year FROM now())::integer - 1), coalesce($5, $4, extract(year FROM now())::integer - 1)) year
    WHERE NOT EXISTS (SELECT 1 FROM t_sromemberformdimensiongain g WHERE g.sromemberformid = m.id AND g.sroid = f.sroid AND g.year = year.year)) y
  WHERE NOT f.isdeleted AND f.decisiontypeid = 2 AND y.years IS NOT NULL AND ($1 IS NULL OR f.sroid = $1)
    AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%') AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%')
  ORDER BY m.shortname
$$;

-- The balance of members' operations by SRO and fee within dates: at the start, charged, paid (payments and reliefs), at the end;
-- feeperiodtypeid (FeePeriodType) keeps the insurance fee (2) or the others (1). Charges are stored negative, payments positive:
-- the balances are the sums as stored, the charges come as a positive sum (V_OperationBalance: end = begin - (charged - paid)).
CREATE FUNCTION dbo.sp_selectoperationbalance(sroid integer, datefrom timestamp, dateto timestamp, sromemberid integer, feetypeid integer,
  feeperiodtypeid integer)
RETURNS TABLE (id integer, sroid integer, feetypeid integer, amountbegin numeric, amountcarge numeric, amountpayd numeric, amountend numeric)
LANGUAGE sql STABLE AS $$
  SELECT o.sromemberformid, o.sroid, o.feetypeid, coalesce(sum(o.amount) FILTER (WHERE o.date < $2), 0),
         -coalesce(sum(o.amount) FILTER (WHERE o.operationtypeid = 1 AND o.date >= coalesce($2, o.date)), 0),
         coalesce(sum(o.amount) FILTER (WHERE o.operationtypeid <> 1 AND o.date >= coalesce($2, o.date)), 0), sum(o.amount)
  FROM t_sromemberformoperation o
  WHERE ($1 IS NULL OR o.sroid = $1) AND ($3 IS NULL OR o.date <= $3) AND ($4 IS NULL OR o.sromemberformid = $4)
    AND ($5 IS NULL OR o.feetypeid = $5) AND ($6 IS NULL OR (o.feetypeid = 4) = ($6 = 2))
  GROUP BY o.sromemberformid, o.sroid, o.feetypeid
$$;

-- The charges (operations of type 1) with what was paid of them (the member's payments and reliefs of that fee and period),
-- their letters of guarantee and the end of their period; withoutperiod takes them of any period.
CREATE FUNCTION dbo.sp_selectoperationcharge(sroid integer, feetypeid integer, operationid integer, periodfrom integer, periodto integer,
  withoutperiod boolean, sromemberid integer)
RETURNS TABLE (id integer, sromemberformid integer, sroid integer, date timestamp, feetypeid integer, operationtypeid integer, amount numeric,
  periodid integer, guaranteelettercount integer, plannedclosingdate timestamp, paydamound numeric, maturitydate timestamp, debt numeric)
LANGUAGE sql STABLE AS $$
  SELECT o.id, o.sromemberformid, o.sroid, o.date, o.feetypeid, o.operationtypeid, -o.amount, o.periodid, g.count::integer, g.date,
         p.amount, fp.dateto, -o.amount - coalesce(p.amount, 0)
  FROM t_sromemberformoperation o
  LEFT JOIN t_feeperiodoperation fp ON fp.id = o.periodid
  CROSS JOIN LATERAL (SELECT count(*), max(x.date) AS date FROM t_sromemberformoperationguarantee x WHERE x.operationid = o.id) g
  CROSS JOIN LATERAL (SELECT sum(x.amount) AS amount FROM t_sromemberformoperation x WHERE x.sromemberformid = o.sromemberformid
                      AND x.sroid = o.sroid AND x.feetypeid = o.feetypeid AND x.amount > 0 AND x.periodid IS NOT DISTINCT FROM o.periodid) p
  WHERE o.operationtypeid = 1 AND ($1 IS NULL OR o.sroid = $1) AND ($2 IS NULL OR o.feetypeid = $2) AND ($3 IS NULL OR o.id = $3)
    AND (coalesce($6, false) OR ($4 IS NULL OR o.periodid >= $4) AND ($5 IS NULL OR o.periodid <= $5))
    AND ($7 IS NULL OR o.sromemberformid = $7)
  ORDER BY o.date, o.id
$$;

-- The member fee charged to a member in an SRO by months (charges of the fee type, of periods in a range), with what was paid of each.
CREATE FUNCTION dbo.sp_selectcheckingactextendeddebt(sroid integer, sromemberformid integer, periodoperationfrom integer,
  periodoperationto integer, feetypeid integer)
RETURNS TABLE (id integer, memberformid integer, sroid integer, memberfellowid integer, amount numeric, payd numeric, debt numeric,
  monthyeardate text, description varchar) LANGUAGE sql STABLE AS $$
  SELECT c.id, c.sromemberformid, c.sroid, (SELECT max(f.id) FROM t_memberfellow f WHERE f.sromemberformid = $2 AND f.sroid = $1 AND NOT f.isdeleted),
         c.amount, c.paydamound, c.debt, dbo.months(extract(month FROM coalesce(p.datefrom, c.date))::integer, 1) || ' '
         || extract(year FROM coalesce(p.datefrom, c.date)), o.description
  FROM dbo.sp_selectoperationcharge($1, coalesce($5, 3), NULL, $3, $4, false, $2) c
  JOIN t_sromemberformoperation o ON o.id = c.id
  LEFT JOIN t_feeperiodoperation p ON p.id = c.periodid
$$;

-- The dimensions of gain of a member in an SRO (of the years of the periods in a range) with the certificate in force when each
-- was given and the member fee by kinds of works they make.
CREATE FUNCTION dbo.sp_selectcheckingactextendedgain(sroid integer, sromemberformid integer, periodoperationfrom integer,
  periodoperationto integer)
RETURNS TABLE (id integer, memberformid integer, sroid integer, memberfellowid integer, memberfellowdocumenthistoryid integer,
  dimensiongainid integer, issuedate timestamp, decisiondate timestamp, dimensionall numeric, dimensionsimple numeric,
  dimensiongeneral numeric, dimensionadvanced numeric, inclusivecount integer, inclusivecountsimple integer, inclusivecountgeneral integer,
  inclusivecountadvanced integer, simplememberamountfee numeric, generalmemberamountfee numeric, advancedmemberamountfee numeric,
  totalmemberamountfee numeric) LANGUAGE sql STABLE AS $$
  SELECT g.id, g.sromemberformid, g.sroid, f.id, h.id, g.id, h.issuedate, h.decisiondate, g.dimensionall, g.dimensionsimple,
         g.dimensiongeneral, g.dimensionadvanced, g.inclusivecount,
         CASE WHEN NOT coalesce(g.isgeneral, false) AND NOT coalesce(g.isadvanced, false) THEN g.inclusivecount END,
         CASE WHEN g.isgeneral THEN g.inclusivecount END, CASE WHEN g.isadvanced THEN g.inclusivecount END,
         a.simple, a.general, a.advanced, a.sumresult
  FROM t_sromemberformdimensiongain g
  LEFT JOIN t_memberfellow f ON f.id = (SELECT max(x.id) FROM t_memberfellow x WHERE x.sromemberformid = g.sromemberformid AND x.sroid = g.sroid AND NOT x.isdeleted)
  LEFT JOIN LATERAL (SELECT * FROM t_memberfellowdocumenthistory x WHERE x.memberfellowid = f.id
                     AND x.issuedate <= coalesce(g.assigndate, g.createdate, now()) ORDER BY x.issuedate DESC LIMIT 1) h ON true
  CROSS JOIN LATERAL dbo.calculatememberfeeamountforeachworktype(g.sromemberformid, 1, g.sroid,
    coalesce(g.datefrom, make_timestamp(g.year, 1, 1, 0, 0, 0)), g.dateto) a
  WHERE g.sroid = $1 AND ($2 IS NULL OR g.sromemberformid = $2)
    AND ($3 IS NULL OR g.year >= (SELECT extract(year FROM datefrom) FROM t_feeperiodoperation WHERE id = $3))
    AND ($4 IS NULL OR g.year <= (SELECT extract(year FROM datefrom) FROM t_feeperiodoperation WHERE id = $4))
  ORDER BY g.sromemberformid, g.year, g.id
$$;

-- The members of SROs and the education programmes they send students to: the quota (students of their annual applications),
-- the students their operative applications send (in all and to the programme), and per programme the students of the
-- annual, the operative applications and in fact.
CREATE FUNCTION dbo.sp_educationprogramsromemberformjournal(sroid integer, sromemberformid integer, shortname text, inn text,
  educationprogramtypeid integer, educationprogramorganizationid integer, educationprogramdatebegin timestamp, educationprogramdateend timestamp)
RETURNS TABLE (id integer, sromemberformid integer, educationprogramid integer, shortname varchar, inn varchar, educationprogramcode varchar,
  educationprogramorganizationshortname varchar, educationprogramorganizationcity varchar, educationprogramdatebegin timestamp,
  educationprogramdateend timestamp, quote integer, quoteusedtotal integer, quoteusedbyeducationprogram integer, total integer,
  local integer, fact integer) LANGUAGE sql STABLE AS $$
  WITH t AS (SELECT t.sromemberformid, d.educationprogramid, sum(d.studentcount)::integer AS count FROM t_educationprogramformnumbertwototaldetail d
             JOIN t_educationprogramformnumbertwototal t ON t.id = d.educationprogramformnumbertwototalid
             WHERE NOT coalesce(d.isdeleted, false) AND NOT coalesce(t.isdeleted, false) GROUP BY 1, 2),
       l AS (SELECT l.sromemberformid, d.educationprogramid, count(*)::integer AS count FROM t_educationprogramformnumbertwolocaldetail d
             JOIN t_educationprogramformnumbertwolocal l ON l.id = d.educationprogramformnumbertwolocalid
             WHERE NOT coalesce(d.isdeleted, false) AND NOT coalesce(l.isdeleted, false) GROUP BY 1, 2),
       f AS (SELECT sromemberformid, educationprogramid, count(*)::integer AS count FROM t_educationprogramfacteducation GROUP BY 1, 2),
       mp AS (SELECT sromemberformid, educationprogramid FROM t UNION SELECT sromemberformid, educationprogramid FROM l
              UNION SELECT sromemberformid, educationprogramid FROM f)
  SELECT (row_number() OVER (ORDER BY m.shortname, p.datebegin, p.id))::integer, m.id, p.id, m.shortname, m.inn, pt.code, o.name, o.city,
         p.datebegin, p.dateend, (SELECT sum(count)::integer FROM t WHERE t.sromemberformid = m.id),
         (SELECT sum(count)::integer FROM l WHERE l.sromemberformid = m.id), coalesce(l.count, 0), coalesce(t.count, 0),
         coalesce(l.count, 0), coalesce(f.count, 0)
  FROM mp
  JOIN t_sromemberform m ON m.id = mp.sromemberformid
  JOIN t_educationprogram p ON p.id = mp.educationprogramid
  JOIN t_educationprogramtype pt ON pt.id = p.educationalprogramtypeid
  JOIN t_educationalorganization o ON o.id = p.educationalorganizationid
  LEFT JOIN t ON t.sromemberformid = m.id AND t.educationprogramid = p.id
  LEFT JOIN l ON l.sromemberformid = m.id AND l.educationprogramid = p.id
  LEFT JOIN f ON f.sromemberformid = m.id AND f.educationprogramid = p.id
  WHERE ($1 IS NULL OR p.sroid = $1) AND ($2 IS NULL OR m.id = $2) AND ($3 IS NULL OR m.shortname ILIKE '%' || $3 || '%')
    AND ($4 IS NULL OR m.inn ILIKE '%' || $4 || '%') AND ($5 IS NULL OR p.educationalprogramtypeid = $5)
    AND ($6 IS NULL OR p.educationalorganizationid = $6) AND ($7 IS NULL OR p.datebegin >= $7) AND ($8 IS NULL OR p.dateend < $8 + interval '1 day')
$$;

-- The students of members of SROs in education programmes: those the operative applications send and those who came in fact.
CREATE FUNCTION dbo.sp_educationprogramsromemberformstudentjournal(sroid integer, sromemberformid integer, shortname text, inn text,
  educationprogramtypeid integer, educationprogramorganizationid integer, educationprogramdatebegin timestamp, educationprogramdateend timestamp)
RETURNS TABLE (id integer, educationprogramlocalid integer, educationprogramfactid integer, educationprogramid integer, sromemberformid integer,
  shortname varchar, inn varchar, educationprogramcode varchar, educationprogramorganizationshortname varchar,
  educationprogramorganizationcity varchar, educationprogramdatebegin timestamp, educationprogramdateend timestamp, studentfio varchar,
  studentposition varchar, educationstatusid integer) LANGUAGE sql STABLE AS $$
  WITH s AS (SELECT d.id AS localid, fe.id AS factid, coalesce(fe.educationprogramid, d.educationprogramid) AS educationprogramid,
                    coalesce(fe.sromemberformid, l.sromemberformid) AS sromemberformid, coalesce(fe.studentfio, d.studentfio) AS studentfio,
                    coalesce(fe.studentposition, d.studentposition) AS studentposition, fe.educationprogramstudenteducationstatusid AS statusid
             FROM (SELECT d.* FROM t_educationprogramformnumbertwolocaldetail d JOIN t_educationprogramformnumbertwolocal l
                   ON l.id = d.educationprogramformnumbertwolocalid AND NOT coalesce(l.isdeleted, false) WHERE NOT coalesce(d.isdeleted, false)) d
             JOIN t_educationprogramformnumbertwolocal l ON l.id = d.educationprogramformnumbertwolocalid
             FULL JOIN t_educationprogramfacteducation fe ON fe.educationprogramformnumbertwolocaldetailid = d.id)
  SELECT (row_number() OVER (ORDER BY m.shortname, p.datebegin, s.studentfio))::integer, s.localid, s.factid, p.id, m.id, m.shortname, m.inn,
         pt.code, o.name, o.city, p.datebegin, p.dateend, s.studentfio, s.studentposition, s.statusid
  FROM s
  JOIN t_sromemberform m ON m.id = s.sromemberformid
  JOIN t_educationprogram p ON p.id = s.educationprogramid
  JOIN t_educationprogramtype pt ON pt.id = p.educationalprogramtypeid
  JOIN t_educationalorganization o ON o.id = p.educationalorganizationid
  WHERE ($1 IS NULL OR p.sroid = $1) AND ($2 IS NULL OR m.id = $2) AND ($3 IS NULL OR m.shortname ILIKE '%' || $3 || '%')
    AND ($4 IS NULL OR m.inn ILIKE '%' || $4 || '%') AND ($5 IS NULL OR p.educationalprogramtypeid = $5)
    AND ($6 IS NULL OR p.educationalorganizationid = $6) AND ($7 IS NULL OR p.datebegin >= $7) AND ($8 IS NULL OR p.dateend < $8 + interval '1 day')
$$;

-- The members of the SRO of an education programme (or one member) with the contacts of their newest operative application,
-- one for that programme first, else of their newest annual one.
CREATE FUNCTION dbo.geteducationprogramsromember(educationprogramid integer, educationprogramsromemberid integer)
RETURNS TABLE (id integer, shortname varchar, inn varchar, officialemail varchar, contactfio varchar, contactemail varchar,
  contactphone varchar, contactfax varchar, iscontactfromcurrenteducationprogramlocal boolean) LANGUAGE sql STABLE AS $$
  SELECT m.id, m.shortname, m.inn, coalesce(l.officialemail, t.officialemail), coalesce(l.contactfio, t.contactfio),
         coalesce(l.contactemail, t.contactemail), coalesce(l.contactphone, t.contactphone), coalesce(l.contactfax, t.contactfax),
         coalesce(l.iscurrent, false)
  FROM t_sromemberform m
  LEFT JOIN LATERAL (SELECT x.*, EXISTS (SELECT 1 FROM t_educationprogramformnumbertwolocaldetail d WHERE d.educationprogramformnumbertwolocalid = x.id
                       AND d.educationprogramid = $1 AND NOT coalesce(d.isdeleted, false)) AS iscurrent
                     FROM t_educationprogramformnumbertwolocal x WHERE x.sromemberformid = m.id AND NOT coalesce(x.isdeleted, false)
                     ORDER BY iscurrent DESC, x.submitdate DESC NULLS LAST, x.id DESC LIMIT 1) l ON true
  LEFT JOIN LATERAL (SELECT * FROM t_educationprogramformnumbertwototal x WHERE x.sromemberformid = m.id AND NOT coalesce(x.isdeleted, false)
                     ORDER BY x.year DESC, x.id DESC LIMIT 1) t ON true
  WHERE NOT coalesce(m.isdeleted, false) AND ($2 IS NULL OR m.id = $2)
    AND ($1 IS NULL OR EXISTS (SELECT 1 FROM t_memberfellow f JOIN t_educationprogram p ON p.sroid = f.sroid
                               WHERE f.sromemberformid = m.id AND p.id = $1 AND NOT f.isdeleted))
  ORDER BY m.shortname
$$;

-- Whether the member of an INN gave its annual application (form 2 total) of a year (EEducationProgramFormNumberTwoCheckStatuses).
CREATE FUNCTION dbo.educationprogramformnumbertwototalcheck(inn text, year integer)
RETURNS TABLE (sromemberformid integer, sromemberformfullname varchar, inn varchar, status integer, year integer) LANGUAGE sql STABLE AS $$
  SELECT m.id, m.fullname, coalesce(m.inn, $1), CASE WHEN m.id IS NULL THEN 2 WHEN EXISTS (SELECT 1 FROM t_educationprogramformnumbertwototal t
           WHERE t.sromemberformid = m.id AND t.year = $2 AND NOT coalesce(t.isdeleted, false)) THEN 0 ELSE 1 END, $2
  FROM (SELECT 1) one LEFT JOIN LATERAL (SELECT * FROM t_sromemberform x WHERE x.inn = $1 AND NOT coalesce(x.isdeleted, false)
                                         ORDER BY x.id DESC LIMIT 1) m ON true
$$;

-- A page (from 1) of the members of an SRO (srotypeid: the SRO's id) for the web: ordered (direction Asc/Desc) and filtered by
-- the columns named; pageitemidasc and pageitemiddesc number the rows both ways, so their sum less 1 is the count.
CREATE FUNCTION dbo.sp_selectmemberinfoshort(srotypeid integer, pagenumber integer, pagesize integer, direction text,
  ordercolumnname text, filtercolumnname text, filtervalue text)
RETURNS TABLE (pageitemidasc integer, pageitemiddesc integer, pageitemid integer, id integer, srotypeid integer, sroname text,
  membername text, memberfullname text, inn text, ogrn text, adress text, memberfellownumber text, certificatenumber text,
  certificatedate timestamp, decisiondate timestamp, decisionstatus text) LANGUAGE sql STABLE AS $$
  WITH r AS (SELECT f.id, f.sroid AS srotypeid, c.shortname::text AS sroname, m.shortname::text AS membername,
                    m.fullname::text AS memberfullname, m.inn::text, m.ogrn::text, m.juraddress::text AS adress,
                    f.number::text AS memberfellownumber, f.certificatenumber::text, f.certificatedate, f.decisiondate,
                    d.name::text AS decisionstatus
             FROM t_memberfellow f JOIN t_sromemberform m ON m.id = f.sromemberformid JOIN t_company c ON c.id = f.sroid
             LEFT JOIN t_sys_decisiontype d ON d.id = f.decisiontypeid
             WHERE NOT f.isdeleted AND NOT coalesce(m.isdeleted, false) AND ($1 IS NULL OR f.sroid = $1)),
       n AS (SELECT (row_number() OVER (ORDER BY k, r.id))::integer AS a, (row_number() OVER (ORDER BY k DESC, r.id DESC))::integer AS d, r.*
             FROM r, LATERAL (SELECT to_jsonb(r) ->> lower(coalesce($5, 'membername')) AS k) o
             WHERE coalesce($7, '') = '' OR to_jsonb(r) ->> lower($6) ILIKE '%' || $7 || '%')
  SELECT a, d, CASE WHEN $4 ILIKE 'desc%' THEN d ELSE a END AS p, id, srotypeid, sroname, membername, memberfullname, inn, ogrn, adress,
         memberfellownumber, certificatenumber, certificatedate, decisiondate, decisionstatus
  FROM n WHERE CASE WHEN $4 ILIKE 'desc%' THEN d ELSE a END BETWEEN ($2 - 1) * $3 + 1 AND $2 * $3
  ORDER BY p
$$;

-- The works approved to each member of an SRO.
CREATE FUNCTION dbo.sp_memberentryservicecount(sroid integer, organization text, inn text)
RETURNS TABLE (sroid integer, sromemberformid integer, memberfellowid integer, sroname varchar, organization varchar, inn varchar,
  servicecount integer) LANGUAGE sql STABLE AS $$
  SELECT f.sroid, m.id, f.id, c.shortname, m.shortname, m.inn,
         (SELECT count(*) FROM t_memberfellowservice s WHERE s.memberfellowid = f.id AND s.serviceid IS NOT NULL
            AND (s.approved OR s.approveddangerous OR s.approvedunique OR s.approvedatom))::integer
  FROM t_memberfellow f JOIN t_sromemberform m ON m.id = f.sromemberformid JOIN t_company c ON c.id = f.sroid
  WHERE NOT f.isdeleted AND ($1 IS NULL OR f.sroid = $1) AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%')
    AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%')
  ORDER BY c.shortname, m.shortname
$$;

-- The member fee charged to and paid by each member of an SRO by months (of the charges' and payments' dates), in order of
-- member, SRO and month; a month is overpaid when its payments cover its charges.
CREATE FUNCTION dbo.sp_financialdisciplinemonthinfo(reporttypeid integer, sroid integer, organization text, inn text, decisiontypeid integer)
RETURNS TABLE (id integer, sromemberformid integer, sroid integer, sroname varchar, organization varchar, inn varchar, charge numeric,
  paid numeric, year integer, month integer, isoverpaid boolean) LANGUAGE sql STABLE AS $$
  SELECT f.id, m.id, f.sroid, c.shortname, m.shortname, m.inn, coalesce(-sum(o.amount) FILTER (WHERE o.amount < 0), 0),
         coalesce(sum(o.amount) FILTER (WHERE o.amount > 0), 0), extract(year FROM o.date)::integer, extract(month FROM o.date)::integer,
         coalesce(sum(o.amount), 0) >= 0
  FROM t_memberfellow f
  JOIN t_sromemberform m ON m.id = f.sromemberformid
  JOIN t_company c ON c.id = f.sroid
  JOIN t_sromemberformoperation o ON o.sromemberformid = m.id AND o.sroid = f.sroid AND o.feetypeid = 3
  WHERE NOT f.isdeleted AND ($2 IS NULL OR f.sroid = $2) AND ($3 IS NULL OR m.shortname ILIKE '%' || $3 || '%')
    AND ($4 IS NULL OR m.inn ILIKE '%' || $4 || '%') AND ($5 IS NULL OR f.decisiontypeid = $5)
  GROUP BY f.id, m.id, f.sroid, c.shortname, m.shortname, m.inn, 9, 10
  ORDER BY m.id, f.sroid, 9, 10
$$;

-- The staff (the most of each staff category) that the active requirements to workers of an SRO ask for the works of the XML
-- (ROOT/Service: CategoryId, ServiceId) of a period: those of the level of responsibility given (none: those without one);
-- is21 keeps the works of category 21 (true) or the others (false).
CREATE FUNCTION dbo.requiredpersonel(sroid integer, generalvalueid integer, xml text, periodid integer, is21 boolean)
RETURNS TABLE (sromembercategoryid integer, count integer) LANGUAGE sql STABLE AS $$
  SELECT m.sromembercategoryid, max(m.mincount)::integer
  FROM XMLTABLE('/ROOT/Service' PASSING ($3::xml) COLUMNS categoryid integer PATH '@CategoryId', serviceid integer PATH '@ServiceId') x
  JOIN t_servicecategory c ON c.id = x.categoryid AND ($4 IS NULL OR c.periodid = $4)
  JOIN t_requirementworkerservice s ON s.categoryid = x.categoryid AND (s.serviceid IS NULL OR s.serviceid = x.serviceid) AND s.applicated
  JOIN t_requirementworker r ON r.id = s.requirementworkerid AND r.sroid = $1 AND r.isactive AND r.generalvalueid IS NOT DISTINCT FROM $2
  JOIN t_requirementworkermembercategory m ON m.requirementworkerid = r.id
  WHERE $5 IS NULL OR (rtrim(c.code, '.') = '21') = $5
  GROUP BY m.sromembercategoryid
$$;
CREATE FUNCTION dbo.sp_calculatepersonel(sroid integer, xml text, periodid integer)
RETURNS TABLE (sromembercategoryid integer, count integer, isgeneral boolean) LANGUAGE sql STABLE AS $$
  SELECT sromembercategoryid, count, false FROM dbo.requiredpersonel($1, NULL, $2, $3, NULL)
$$;
CREATE FUNCTION dbo.sp_calculategeneralpersonel(sroid integer, generalvalueid integer, xml text, periodid integer)
RETURNS TABLE (sromembercategoryid integer, count integer, isgeneral boolean) LANGUAGE sql STABLE AS $$
  SELECT sromembercategoryid, count, true FROM dbo.requiredpersonel($1, $2, $3, $4, NULL) WHERE $2 IS NOT NULL
$$;
CREATE FUNCTION dbo.sp_calculategeneralpersonelonly21(sroid integer, generalvalueid integer, xml text, periodid integer)
RETURNS TABLE (sromembercategoryid integer, count integer, isgeneral boolean) LANGUAGE sql STABLE AS $$
  SELECT sromembercategoryid, count, true FROM dbo.requiredpersonel($1, $2, $3, $4, true) WHERE $2 IS NOT NULL
$$;
CREATE FUNCTION dbo.sp_calculategeneralpersonelwithout21(sroid integer, generalvalueid integer, xml text, periodid integer)
RETURNS TABLE (sromembercategoryid integer, count integer, isgeneral boolean) LANGUAGE sql STABLE AS $$
  SELECT sromembercategoryid, count, true FROM dbo.requiredpersonel($1, $2, $3, $4, false) WHERE $2 IS NOT NULL
$$;

-- The workers of the XML (ROOT/WorkerService: WorkerGid, WorkerCategoryId, ServiceCategoryId, ServiceId) whose works meet
-- those of its ROOT/Service elements, with their staff category, whether the member's worker is general and whether the work
-- is of category 21.
CREATE FUNCTION dbo.factpersonel(sroid integer, sromemberformid integer, xml text)
RETURNS TABLE (workercategoryid integer, isgeneral boolean, is21 boolean, workergid uuid) LANGUAGE sql STABLE AS $$
  SELECT DISTINCT w.workercategoryid, coalesce(mw.isgeneral, false), rtrim(c.code, '.') = '21', w.workergid
  FROM XMLTABLE('/ROOT/WorkerService' PASSING ($3::xml) COLUMNS workergid uuid PATH '@WorkerGid', workercategoryid integer
    PATH '@WorkerCategoryId', categoryid integer PATH '@ServiceCategoryId', serviceid integer PATH '@ServiceId') w
  JOIN XMLTABLE('/ROOT/Service' PASSING ($3::xml) COLUMNS categoryid integer PATH '@CategoryId', serviceid integer PATH '@ServiceId') s
    ON s.categoryid = w.categoryid AND (w.serviceid IS NULL OR s.serviceid IS NULL OR w.serviceid = s.serviceid)
  JOIN t_servicecategory c ON c.id = s.categoryid
  LEFT JOIN t_sromemberworker mw ON mw.gid = w.workergid AND mw.sroid = $1 AND mw.sromemberformid = $2
$$;
CREATE FUNCTION dbo.sp_calculatefactpersonel(sroid integer, sromemberformid integer, xml text)
RETURNS TABLE (workercategoryid integer, count integer, isgeneral boolean) LANGUAGE sql STABLE AS $$
  SELECT workercategoryid, count(DISTINCT workergid)::integer, isgeneral FROM dbo.factpersonel($1, $2, $3) GROUP BY 1, 3
$$;
CREATE FUNCTION dbo.sp_calculatefactpersonelonlyandwithout21(sroid integer, sromemberformid integer, xml text)
RETURNS TABLE (workercategoryid integer, count integer, isgeneral boolean, is21 boolean) LANGUAGE sql STABLE AS $$
  SELECT workercategoryid, count(DISTINCT workergid)::integer, isgeneral, is21 FROM dbo.factpersonel($1, $2, $3) GROUP BY 1, 3, 4
$$;

-- The works of the workers given by id (comma separated); isfromlastperiod is 1 where the category is of the newest period.
CREATE FUNCTION dbo.sp_workerfactcountinfo(workers text)
RETURNS TABLE (workerid integer, workergid uuid, membercategoryid integer, categoryid integer, serviceid integer, isgeneral boolean,
  isfromlastperiod integer) LANGUAGE sql STABLE AS $$
  SELECT w.id, w.gid, w.membercategoryid, s.categoryid, s.serviceid, coalesce(w.isgeneral, false),
         (c.periodid = dbo.getlatestperiodid())::integer
  FROM t_sromemberworker w JOIN t_sromemberworkerservice s ON s.sromemberworkerid = w.id JOIN t_servicecategory c ON c.id = s.categoryid
  WHERE w.id = ANY (string_to_array(nullif($1, ''), ',')::integer[])
$$;

-- 1 when an active requirement to workers with a level of responsibility names one of the works of the XML (ROOT/Service).
CREATE FUNCTION dbo.sp_isgeneralvaluerequiredforservices(items text) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT EXISTS (SELECT 1 FROM XMLTABLE('/ROOT/Service' PASSING ($1::xml) COLUMNS categoryid integer PATH '@CategoryId',
                   serviceid integer PATH '@ServiceId') x
                 JOIN t_requirementworkerservice s ON s.categoryid = x.categoryid AND (s.serviceid IS NULL OR s.serviceid = x.serviceid)
                   AND s.applicated
                 JOIN t_requirementworker r ON r.id = s.requirementworkerid AND r.isactive AND r.generalvalueid IS NOT NULL)::integer
$$;

-- The works an entry application approved, with the codes of their categories (a category's own row bears its code).
CREATE FUNCTION dbo.approvedservices(entryapplicationid integer)
RETURNS TABLE (categoryid integer, categorycode varchar, code varchar, isgeneral boolean, isadvanced boolean) LANGUAGE sql STABLE AS $$
  SELECT e.categoryid, c.code, coalesce(s.code, c.code), coalesce(s.isgeneral, c.isgeneral, false), coalesce(s.isadvanced, c.isadvanced, false)
  FROM t_entryapplicationservice e JOIN t_servicecategory c ON c.id = e.categoryid LEFT JOIN t_service s ON s.id = e.serviceid
  WHERE e.entryapplicationid = $1 AND (e.approved OR e.approveddangerous OR e.approvedunique OR e.approvedatom)
$$;

-- Each membership's certificates (T_MemberFellowDocumentHistory, not of exclusion) compared by the works their entry applications
-- approved: the newest (issued by dateend) and the one before it (without datebegin) or the newest issued by datebegin;
-- memberstatus: 1 members, 2 excluded; servicechange (EServiceDifferenceType): 1 works added only, 2 removed only, 3 both, 4 none.
CREATE FUNCTION dbo.certificatedifference(sroid integer, organization text, inn text, memberstatus integer, servicechange integer,
  datebegin timestamp, dateend timestamp)
RETURNS TABLE (memberfellowid integer, sromemberformid integer, sroid integer, sroname varchar, organization varchar, inn varchar,
  isexclude boolean, olddate timestamp, newdate timestamp, oldentryapplicationid integer, newentryapplicationid integer,
  oldservicelist text, newservicelist text, addedservicelist text, deletedservicelist text, oldcategorycount integer,
  newcategorycount integer) LANGUAGE sql STABLE AS $$
  SELECT * FROM (
    SELECT f.id, m.id, f.sroid, c.shortname, m.shortname, m.inn, coalesce(f.isexclude OR f.decisiontypeid = 4, false), o.issuedate,
           n.issuedate, o.entryapplicationid, n.entryapplicationid, array_to_string(oa.codes, ', '), array_to_string(na.codes, ', '),
           array_to_string(ARRAY(SELECT unnest(na.codes) EXCEPT SELECT unnest(oa.codes) ORDER BY 1), ', ') AS added,
           array_to_string(ARRAY(SELECT unnest(oa.codes) EXCEPT SELECT unnest(na.codes) ORDER BY 1), ', ') AS deleted, oa.count, na.count
    FROM t_memberfellow f
    JOIN t_sromemberform m ON m.id = f.sromemberformid
    JOIN t_company c ON c.id = f.sroid
    LEFT JOIN LATERAL (SELECT * FROM t_memberfellowdocumenthistory x WHERE x.memberfellowid = f.id AND NOT coalesce(x.isexclude, false)
                       AND ($7 IS NULL OR x.issuedate <= $7) ORDER BY x.id DESC LIMIT 1) n ON true
    LEFT JOIN LATERAL (SELECT * FROM t_memberfellowdocumenthistory x WHERE x.memberfellowid = f.id AND NOT coalesce(x.isexclude, false)
                       AND CASE WHEN $6 IS NULL THEN x.id < n.id ELSE x.issuedate <= $6 END ORDER BY x.id DESC LIMIT 1) o ON true
    CROSS JOIN LATERAL (SELECT array_agg(DISTINCT code ORDER BY code) AS codes, count(DISTINCT categoryid)::integer AS count
                        FROM dbo.approvedservices(o.entryapplicationid)) oa
    CROSS JOIN LATERAL (SELECT array_agg(DISTINCT code ORDER BY code) AS codes, count(DISTINCT categoryid)::integer AS count
                        FROM dbo.approvedservices(n.entryapplicationid)) na
    WHERE NOT f.isdeleted AND ($1 IS NULL OR f.sroid = $1) AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%')
      AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%') AND ($4 IS NULL OR coalesce(f.isexclude OR f.decisiontypeid = 4, false) = ($4 = 2))) d
  WHERE $5 IS NULL OR $5 = CASE WHEN added <> '' AND deleted <> '' THEN 3 WHEN added <> '' THEN 1 WHEN deleted <> '' THEN 2 ELSE 4 END
  ORDER BY 4, 5
$$;

-- The works of each membership in its previous and its current certificate, those added and removed, their categories and the
-- member fee the fee periods in force at the certificates' dates give.
CREATE FUNCTION dbo.sp_memberentryservicedifference(sroid integer, organization text, inn text, memberstatus integer, servicechange integer)
RETURNS TABLE (sroid integer, sromemberformid integer, memberfellowid integer, sroname varchar, organization varchar, inn varchar,
  oldservicelist text, newservicelist text, addedservicelist text, deletedservicelist text, oldcategorycount integer,
  newcategorycount integer, oldmemberfeeamount numeric, newmemberfeeamount numeric) LANGUAGE sql STABLE AS $$
  SELECT d.sroid, d.sromemberformid, d.memberfellowid, d.sroname, d.organization, d.inn, d.oldservicelist, d.newservicelist,
         d.addedservicelist, d.deletedservicelist, d.oldcategorycount, d.newcategorycount,
         (SELECT sumresult FROM dbo.calculatememberfeeamountforeachworktype(d.sromemberformid, 1, d.sroid, d.olddate, NULL) WHERE d.olddate IS NOT NULL),
         (SELECT sumresult FROM dbo.calculatememberfeeamountforeachworktype(d.sromemberformid, 1, d.sroid, d.newdate, NULL) WHERE d.newdate IS NOT NULL)
  FROM dbo.certificatedifference($1, $2, $3, $4, $5, NULL, NULL) d
$$;

-- The works of each membership in the certificates in force at the start and at the end of a period, those added and removed,
-- the member fee at both dates and the member fee charged within the period.
CREATE FUNCTION dbo.sp_memberfeedifference(sroid integer, organization text, inn text, datebegin timestamp, dateend timestamp,
  memberstatus integer, servicechange integer)
RETURNS TABLE (sroid integer, sromemberformid integer, memberfellowid integer, sroname varchar, organization varchar, inn varchar,
  addedservicelist text, deletedservicelist text, begincategorycount integer, endcategorycount integer, beginmemberfeeamount numeric,
  endmemberfeeamount numeric, memberfeeperiodsum numeric, isexclude boolean) LANGUAGE sql STABLE AS $$
  SELECT d.sroid, d.sromemberformid, d.memberfellowid, d.sroname, d.organization, d.inn, d.addedservicelist, d.deletedservicelist,
         d.oldcategorycount, d.newcategorycount,
         (SELECT sumresult FROM dbo.calculatememberfeeamountforeachworktype(d.sromemberformid, 1, d.sroid, $4, NULL) WHERE d.olddate IS NOT NULL),
         (SELECT sumresult FROM dbo.calculatememberfeeamountforeachworktype(d.sromemberformid, 1, d.sroid, $5, NULL) WHERE d.newdate IS NOT NULL),
         (SELECT -sum(o.amount) FROM t_sromemberformoperation o WHERE o.sromemberformid = d.sromemberformid AND o.sroid = d.sroid
            AND o.feetypeid = 3 AND o.operationtypeid = 1 AND ($4 IS NULL OR o.date >= $4) AND ($5 IS NULL OR o.date <= $5)), d.isexclude
  FROM dbo.certificatedifference($1, $2, $3, $6, $7, $4, $5) d
$$;

-- By code of category, the works added to and removed from the members' current certificates against their previous ones.
CREATE FUNCTION dbo.sp_categoryaddedservicecount(sroid integer, organization text, inn text)
RETURNS TABLE (code varchar, addedcount integer, deletedcount integer) LANGUAGE sql STABLE AS $$
  SELECT x.categorycode, count(*) FILTER (WHERE x.added)::integer, count(*) FILTER (WHERE NOT x.added)::integer
  FROM dbo.certificatedifference($1, $2, $3, NULL, NULL, NULL, NULL) d
  CROSS JOIN LATERAL ((SELECT categorycode, code, true AS added FROM dbo.approvedservices(d.newentryapplicationid)
                       EXCEPT SELECT categorycode, code, true FROM dbo.approvedservices(d.oldentryapplicationid))
                      UNION ALL (SELECT categorycode, code, false FROM dbo.approvedservices(d.oldentryapplicationid)
                       EXCEPT SELECT categorycode, code, false FROM dbo.approvedservices(d.newentryapplicationid))) x
  GROUP BY x.categorycode ORDER BY x.categorycode
$$;

-- By SRO, the members (with a dimension of gain), the sum of their newest dimensions of gain (in millions), of their annual member
-- fees (twelve monthly fees, in millions) and the share of the fees in the gain (and in per cent).
CREATE FUNCTION dbo.sp_dimensiongainpercent(sroid integer, organization text, inn text)
RETURNS TABLE (sroid integer, organizationcount integer, dimensionalltotal numeric, memberamounttotal numeric, percenttotal numeric,
  percenttotal100 numeric) LANGUAGE sql STABLE AS $$
  SELECT sroid, count(*)::integer, sum(dimension), sum(fee), sum(fee) / nullif(sum(dimension), 0), 100 * sum(fee) / nullif(sum(dimension), 0)
  FROM (SELECT f.sroid, g.dimensionall AS dimension,
               12 * (SELECT sumresult FROM dbo.calculatememberfeeamountforeachworktype(m.id, 1, f.sroid, now()::timestamp, NULL)) / 1000000 AS fee
        FROM t_memberfellow f
        JOIN t_sromemberform m ON m.id = f.sromemberformid
        JOIN LATERAL (SELECT * FROM t_sromemberformdimensiongain x WHERE x.sromemberformid = m.id AND x.sroid = f.sroid
                      ORDER BY x.year DESC, x.id DESC LIMIT 1) g ON true
        WHERE NOT f.isdeleted AND NOT coalesce(f.isexclude OR f.decisiontypeid = 4, false) AND ($1 IS NULL OR f.sroid = $1)
          AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%') AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%')) x
  GROUP BY sroid ORDER BY sroid
$$;

-- For each membership: the entry application of its newest certificate, its approved works (simple ones counted, whether general or
-- advanced ones), its newest dimension of gain, its member fee by kinds of works and its workers (simple ones: not general) by kinds
-- of staff category (heads; by the category's name: engineers, line or field workers, qualified workers); membercategoryid keeps
-- members with a worker of that staff category, categoryids and serviceids (comma separated) those approved for all of them
-- (isincludeallservice) or one.
CREATE FUNCTION dbo.sp_statisticdimensiongainanalyze(sroid integer, organization text, inn text, decisiontypeid integer,
  membercategoryid integer, categoryids text, serviceids text, isincludeallservice boolean)
RETURNS TABLE (id integer, sromemberformid integer, memberfellowid integer, entryapplicationid integer, decisiontypeid integer, sroid integer,
  sroname varchar, organization varchar, inn varchar, simpleservicecount integer, isgeneral boolean, isadvanced boolean,
  dimensionsimple numeric, dimensiongeneral numeric, dimensionadvanced numeric, dimensiontotal numeric, chargesimple numeric,
  chargegeneral numeric, chargeadvanced numeric, chargetotal numeric, simpleruccount integer, simpleitrcount integer,
  simplelincount integer, simplekrabcount integer, totalruccount integer, totalitrcount integer, totallincount integer,
  totalkrabcount integer) LANGUAGE sql STABLE AS $$
  SELECT f.id, m.id, f.id, (SELECT h.entryapplicationid FROM t_memberfellowdocumenthistory h WHERE h.memberfellowid = f.id
           AND NOT coalesce(h.isexclude, false) ORDER BY h.id DESC LIMIT 1), f.decisiontypeid, f.sroid, c.shortname, m.shortname, m.inn,
         s.simple, s.general, s.advanced, g.dimensionsimple, g.dimensiongeneral, g.dimensionadvanced, g.dimensionall,
         a.simple, a.general, a.advanced, a.sumresult, w.sr, w.si, w.sl, w.sk, w.tr, w.ti, w.tl, w.tk
  FROM t_memberfellow f
  JOIN t_sromemberform m ON m.id = f.sromemberformid
  JOIN t_company c ON c.id = f.sroid
  CROSS JOIN LATERAL (SELECT count(*) FILTER (WHERE fs.serviceid IS NOT NULL AND NOT coalesce(sv.isgeneral, false)
                               AND NOT coalesce(sv.isadvanced, false))::integer AS simple,
                             coalesce(bool_or(coalesce(sv.isgeneral, sc.isgeneral)), false) AS general,
                             coalesce(bool_or(coalesce(sv.isadvanced, sc.isadvanced)), false) AS advanced
                      FROM t_memberfellowservice fs JOIN t_servicecategory sc ON sc.id = fs.categoryid LEFT JOIN t_service sv ON sv.id = fs.serviceid
                      WHERE fs.memberfellowid = f.id AND (fs.approved OR fs.approveddangerous OR fs.approvedunique OR fs.approvedatom)) s
  LEFT JOIN LATERAL (SELECT * FROM t_sromemberformdimensiongain x WHERE x.sromemberformid = m.id AND x.sroid = f.sroid
                     ORDER BY x.year DESC, x.id DESC LIMIT 1) g ON true
  CROSS JOIN LATERAL dbo.calculatememberfeeamountforeachworktype(m.id, 1, f.sroid, now()::timestamp, NULL) a
  CROSS JOIN LATERAL (SELECT count(*) FILTER (WHERE k.ishead AND NOT coalesce(x.isgeneral, false))::integer AS sr,
                             count(*) FILTER (WHERE k.category ILIKE '%ИТР%' AND NOT coalesce(x.isgeneral, false))::integer AS si,
                             count(*) FILTER (WHERE k.category ~* 'линейн|полев' AND NOT coalesce(x.isgeneral, false))::integer AS sl,
                             count(*) FILTER (WHERE k.category ILIKE '%квалиф%' AND NOT coalesce(x.isgeneral, false))::integer AS sk,
                             count(*) FILTER (WHERE k.ishead)::integer AS tr, count(*) FILTER (WHERE k.category ILIKE '%ИТР%')::integer AS ti,
                             count(*) FILTER (WHERE k.category ~* 'линейн|полев')::integer AS tl,
                             count(*) FILTER (WHERE k.category ILIKE '%квалиф%')::integer AS tk
                      FROM t_sromemberworker x JOIN t_sromembercategory k ON k.id = x.membercategoryid
                      WHERE x.sromemberformid = m.id AND x.sroid = f.sroid) w
  WHERE NOT f.isdeleted AND ($1 IS NULL OR f.sroid = $1) AND ($2 IS NULL OR m.shortname ILIKE '%' || $2 || '%')
    AND ($3 IS NULL OR m.inn ILIKE '%' || $3 || '%') AND ($4 IS NULL OR f.decisiontypeid = $4)
    AND ($5 IS NULL OR EXISTS (SELECT 1 FROM t_sromemberworker x WHERE x.sromemberformid = m.id AND x.sroid = f.sroid AND x.membercategoryid = $5))
    AND (coalesce($6, '') = '' AND coalesce($7, '') = '' OR (SELECT CASE WHEN $8 THEN bool_and(w.approved) ELSE bool_or(w.approved) END
         FROM (SELECT EXISTS (SELECT 1 FROM t_memberfellowservice fs WHERE fs.memberfellowid = f.id AND (fs.categoryid = w.c AND fs.serviceid IS NULL
                 OR fs.serviceid = w.s) AND (fs.approved OR fs.approveddangerous OR fs.approvedunique OR fs.approvedatom)) AS approved
               FROM (SELECT unnest(string_to_array(nullif($6, ''), ',')::integer[]) AS c, NULL::integer AS s
                     UNION ALL SELECT NULL, unnest(string_to_array(nullif($7, ''), ',')::integer[])) w) w))
  ORDER BY m.shortname, c.shortname
$$;

-- The members an SRO admitted (decision date within dates) as the report to the technical supervision lists them: number,
-- the SRO's kind of activity, certificates (joined by [enter]), names, INN, OGRN, licences, organizations affiliated through the
-- member's promoters and legal address.
CREATE FUNCTION dbo.sp_rtn(datefrom timestamp, dateto timestamp, sroid integer)
RETURNS TABLE (number varchar, activitytypestring varchar, joinedcertificates text, orgname varchar, companyfullname varchar, inn varchar,
  ogrn varchar, licences text, affiliate text, adress varchar) LANGUAGE sql STABLE AS $$
  SELECT f.number, c.activitytypestring,
         (SELECT string_agg(h.number || coalesce(' от ' || to_char(h.issuedate, 'DD.MM.YYYY'), ''), '[enter]' ORDER BY h.id)
          FROM t_memberfellowdocumenthistory h WHERE h.memberfellowid = f.id AND NOT coalesce(h.isexclude, false)),
         m.shortname, m.fullname, m.inn, m.ogrn,
         (SELECT string_agg(l.number, ', ') FROM t_sromemberlicence l WHERE l.sromemberformid = m.id),
         (SELECT string_agg(DISTINCT o.shortname, ', ') FROM t_sromemberformpromoter p JOIN t_sromemberformpromoteraffiliate a
          ON a.promoterid = p.id JOIN t_sromemberform o ON o.id = a.affiliateorganizationid WHERE p.sromemberformid = m.id), m.juraddress
  FROM t_memberfellow f JOIN t_sromemberform m ON m.id = f.sromemberformid JOIN t_company c ON c.id = f.sroid
  WHERE NOT f.isdeleted AND f.sroid = $3 AND ($1 IS NULL OR f.decisiondate >= $1) AND ($2 IS NULL OR f.decisiondate <= $2)
  ORDER BY f.decisiondate, f.id
$$;

-- The passport data of a member form: the one given, else the newest of an INN.
CREATE FUNCTION dbo.sp_sromemberformtbtopassport(memberid integer, inn text)
RETURNS TABLE (id integer, fullname varchar, shortname varchar, name varchar, inn varchar, factaddress varchar, juraddress varchar,
  postaddress varchar, deliverymail varchar) LANGUAGE sql STABLE AS $$
  SELECT id, fullname, shortname, name, inn, factaddress, juraddress, postaddress, deliverymail FROM t_sromemberform
  WHERE CASE WHEN $1 IS NOT NULL THEN id = $1 ELSE inn = $2 AND NOT coalesce(isdeleted, false) END
  ORDER BY id DESC LIMIT 1
$$;

-- The inventory of the documents received with an entry application, in the order of their types.
CREATE FUNCTION dbo.sp_selectinventorydata(entryapplicationid integer)
RETURNS TABLE (i bigint, "order" integer, docname varchar, isrequired boolean, docis boolean, dockindname varchar, dockindcode varchar,
  isprintavailable boolean, documentcount integer, documentcommitmentcount integer) LANGUAGE sql STABLE AS $$
  SELECT row_number() OVER (PARTITION BY coalesce(t.isrequired, false) ORDER BY t."order", d.id), t."order", t.name, coalesce(t.isrequired, false),
         coalesce(d.isavailability, false), k.name, k.code, coalesce(d.isavailabilityprint, false), d.incomingdocumentscount, d.receivedamount
  FROM t_entryapplicationincomingdocument d
  JOIN t_incomingdocumentstype t ON t.id = d.incomingdocumentid
  LEFT JOIN t_sys_incomingdocumentkind k ON k.id = d.incomingdocumentkindid
  WHERE d.entryapplicationid = $1
  ORDER BY t.isrequired DESC, t."order", d.id
$$;

-- Carries a linked document (T_LinkedDocumentHeader with all its versions) into a file of a row (T_Main_FileHeader/Detail, marked
-- by the document's context and named as it), marks it migrated and the files carried of it before deleted; gives 1.
CREATE FUNCTION dbo.carrylinkeddocument(headerid integer, rowid uuid, stereotypeid integer) RETURNS integer LANGUAGE sql AS $$
  WITH o AS (UPDATE t_main_fileheader x SET isdeleted = true FROM t_linkeddocumentheader h
             WHERE h.id = $1 AND h.migrationdate IS NOT NULL AND x.migrationcontextid = h.contextid AND x.name = left(h.internalname, 128)
               AND NOT x.isdeleted),
       f AS (INSERT INTO t_main_fileheader (id, filecaption, fileext, stereotypeid, rowid, creationuserid, creationdate, isdeleted, pagecount,
               name, gid, migrationcontextid)
             SELECT gen_random_uuid(), coalesce(d.filename, h.internalname), coalesce(d.fileext, ''), $3, $2, h.changeuserid,
                    coalesce(h.creationdate, h.changedate), false, 0, left(h.internalname, 128), gen_random_uuid(), h.contextid
             FROM t_linkeddocumentheader h
             LEFT JOIN LATERAL (SELECT * FROM t_linkeddocumentdetail WHERE documentheaderid = h.id ORDER BY version DESC LIMIT 1) d ON true
             WHERE h.id = $1 RETURNING id),
       v AS (INSERT INTO t_main_filedetail (id, fileheaderid, documentbody, version, creationdate, pagecount, gid)
             SELECT gen_random_uuid(), f.id, d.documentbody, d.version, coalesce(d.creationdate, now()), 0, gen_random_uuid()
             FROM f, t_linkeddocumentdetail d WHERE d.documentheaderid = $1),
       h AS (UPDATE t_linkeddocumentheader SET migrationdate = now() WHERE id = $1),
       d AS (UPDATE t_linkeddocumentdetail SET migrationdate = now() WHERE documentheaderid = $1)
  SELECT count(*)::integer FROM f
$$;

-- Carries up to count linked documents of a stereotype (of a context, given) not carried yet into files of the row of their
-- context; isold takes those carried before and changed since again. Gives how many were carried.
CREATE FUNCTION dbo.sp_filesynchronization(count integer, stereotypeid integer, rowid uuid, isold boolean) RETURNS integer LANGUAGE sql AS $$
  SELECT coalesce(sum(dbo.carrylinkeddocument(h.id, h.contextid, $2)), 0)::integer
  FROM (SELECT id, contextid FROM t_linkeddocumentheader WHERE NOT isdeleted AND linkstereotypeid = $2 AND contextid IS NOT NULL
          AND ($3 IS NULL OR contextid = $3) AND (migrationdate IS NULL OR coalesce($4, false) AND changedate > migrationdate)
        ORDER BY id LIMIT $1) h
$$;

-- Carries the linked documents of the old passport's contexts into files of the new rows: items are context|row pairs, comma
-- separated. Gives how many were carried.
CREATE FUNCTION dbo.sp_oldpassportfilesynchronization(items text) RETURNS integer LANGUAGE sql AS $$
  SELECT coalesce(sum(dbo.carrylinkeddocument(h.id, split_part(p, '|', 2)::uuid, h.linkstereotypeid)), 0)::integer
  FROM unnest(string_to_array(nullif($1, ''), ',')) p
  JOIN t_linkeddocumentheader h ON h.contextid = split_part(p, '|', 1)::uuid AND NOT h.isdeleted AND h.migrationdate IS NULL
$$;

-- Loads the workers of the inspected member in the SRO into the inspection: refreshes those it holds, adds the others with their
-- works and marks the inspection's workers loaded. Gives how many were added.
CREATE FUNCTION dbo.sp_memberworkertoinspectionmemberworkerload(inspectionid integer, userid integer) RETURNS integer LANGUAGE sql AS $$
  WITH w AS (SELECT w.* FROM t_sromemberworker w JOIN t_sromemberforminspection i ON i.sromemberformid = w.sromemberformid AND i.sroid = w.sroid
             WHERE i.id = $1),
       u AS (UPDATE t_inspectionmemberworker x SET changeuserid = $2, changedate = now(), membercategoryid = w.membercategoryid,
               firstname = w.firstname, name = w.name, lastname = w.lastname, workerposition = coalesce(w.workerposition, '')
             FROM w WHERE x.sromemberworkerid = w.id AND x.sromemberinspectionid = $1),
       a AS (INSERT INTO t_inspectionmemberworker (changeuserid, changedate, sromemberinspectionid, sromemberworkerid, membercategoryid,
               firstname, name, lastname, workerposition, creationdate, iseducationcorrect, istkcorrect, isspecialecologycorrect, ispkcorrect,
               isretrainingrequired, isworkerchecked, isdeleted, gid)
             SELECT $2, now(), $1, w.id, w.membercategoryid, w.firstname, w.name, w.lastname, coalesce(w.workerposition, ''), now(),
                    false, false, false, false, false, false, false, gen_random_uuid()
             FROM w WHERE NOT EXISTS (SELECT 1 FROM t_inspectionmemberworker x WHERE x.sromemberinspectionid = $1 AND x.sromemberworkerid = w.id)
             RETURNING id, sromemberworkerid),
       s AS (INSERT INTO t_inspectionmemberworkerservice (changeuserid, changedate, inspectionmemberworkerid, categoryid, serviceid, gid)
             SELECT $2, now(), a.id, s.categoryid, s.serviceid, gen_random_uuid()
             FROM a JOIN t_sromemberworkerservice s ON s.sromemberworkerid = a.sromemberworkerid),
       i AS (UPDATE t_sromemberforminspection SET isinspectionmemberworkerreloadrequired = false WHERE id = $1)
  SELECT count(*)::integer FROM a
$$;

-- The history of the members (T_H_SROMemberForm, listed by Журнал изменений): HID, TransactionTypeId (HistoryTransactionEnum:
-- 1 insert, 2 update, 3 delete), then the columns of t_sromemberform as the row stands after the insert or update, or before
-- the delete. The mapping holds only the first two, so the table made from it is made again here. HID is the next number,
-- not a sequence's: SCOPE_IDENTITY() is lastval() here (functions.sql), which must stay the member's id after the insert.
DROP TABLE dbo.t_h_sromemberform;
CREATE TABLE dbo.t_h_sromemberform (hid integer PRIMARY KEY, transactiontypeid integer NOT NULL, LIKE dbo.t_sromemberform);

CREATE FUNCTION dbo.t_sromemberform_history() RETURNS trigger LANGUAGE plpgsql AS $$
DECLARE
  r dbo.t_sromemberform := CASE TG_OP WHEN 'DELETE' THEN OLD ELSE NEW END;
BEGIN
  LOCK TABLE dbo.t_h_sromemberform IN SHARE ROW EXCLUSIVE MODE;
  INSERT INTO dbo.t_h_sromemberform
  SELECT (SELECT coalesce(max(hid), 0) + 1 FROM dbo.t_h_sromemberform), CASE TG_OP WHEN 'INSERT' THEN 1 WHEN 'UPDATE' THEN 2 ELSE 3 END, (r).*;
  RETURN NULL;
END $$;
CREATE TRIGGER history AFTER INSERT OR UPDATE OR DELETE ON dbo.t_sromemberform FOR EACH ROW EXECUTE FUNCTION dbo.t_sromemberform_history();
