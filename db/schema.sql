-- Every table, column and function the program touches, in their plainest types.
create schema if not exists current;

create or replace function current.isnull(anyelement, anyelement) returns anyelement
    language sql immutable as $$ select coalesce($1, $2) $$;

-- The hospital's parameters (mabvbh, tenbvbh, website, ngaylv, thanglv, ...).
create table current.system (
    tents  varchar primary key,
    giatri varchar
);

-- The numbers handed out: one row a machine, zone and day.
create table current.ordinal (
    tenmayw varchar,
    phankhu numeric,
    ngaykcb date,
    so      numeric,
    denso   numeric
);

-- The zones (phân khu) tickets are handed out for, per module.
create table current.dmphankhu (
    phankhu  numeric primary key,
    diengiai varchar,
    module   varchar,
    lock     numeric, -- 1: locked on the reception kiosks (the settings dialogs compare its text with "1")
    loai     numeric
);

create table current.dmnguoidung (
    taikhoan varchar primary key,
    matkhau  varchar
);

create table current.dmnhomnd (
    manhom  varchar primary key,
    tennhom varchar,
    admin   boolean
);

create table current.psndnhom (
    taikhoan varchar,
    manhom   varchar
);

-- Report layouts saved by the designer (XtraRPT), per report name and module.
create table current.xtrareport (
    tenreport varchar,
    module    varchar,
    tieude    varchar,
    layout    text,
    nguoisua  varchar,
    primary key (tenreport, module)
);

-- issue 4
-- The modules set up on the machines (the zone catalogue picks a zone's module from them).
create table current.cauhinhmay (
    module varchar
);

-- issue 6
-- Departments (FrmCauHinhV2 "Chọn khoa": loaidv 1 and dieutri '1' are the treating departments).
create table current.dmdonvi (
    madv    varchar primary key,
    tendv   varchar,
    loaidv  numeric,
    dieutri varchar
);

-- The survey (phiếu khảo sát): the answers a patient can give, and the feedback received.
create table current.dmfeedback (
    ma      numeric primary key,
    noidung varchar
);

create table current.feedback (
    ngay   timestamp default localtimestamp,
    ma     numeric,
    ghichu varchar
);
