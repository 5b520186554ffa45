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
    lock     boolean,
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

-- issue 5
-- Patients received at the desk from their insurance card (FrmMain_JalteVel): one row a number
-- handed out, today's only (earlier days are deleted).
create table current.pstiepnhan (
    mabn         varchar,
    mathe        varchar,
    hoten        varchar,
    gioitinh     integer,
    diachi       varchar,
    mabv         varchar,
    sott         integer,
    uutien       integer,
    ngaysinh     date,
    tungay       date,
    denngay      date,
    ngaydk       date,
    chiconamsinh numeric,
    ngaygiodk    timestamp
);

-- Patients and their insurance cards (the kiosk's issue declares them too: either may come first).
create table if not exists current.dmbenhnhan (mabn varchar primary key);
alter table current.dmbenhnhan
    add column if not exists holot    varchar,
    add column if not exists ten      varchar,
    add column if not exists ngaysinh date,
    add column if not exists gioitinh integer,
    add column if not exists diachi   varchar;

create table if not exists current.dmthebhyt (mabn varchar, mathe varchar);
alter table current.dmthebhyt
    add column if not exists mabvdk varchar,
    add column if not exists ngaybd date,
    add column if not exists ngaykt date;
