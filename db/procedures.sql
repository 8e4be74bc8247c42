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
