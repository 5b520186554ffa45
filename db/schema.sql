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

-- The modules set up on the machines (the zone catalogue picks a zone's module from them).
create table current.cauhinhmay (
    module varchar
);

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

-- The kiosk (FrmChonPhongKham, FrmThanhToanQR).
create schema if not exists datlichkham;

-- Rooms: examination rooms (khoakb 1) shown on the kiosk (showkiosk 1), dịch vụ (1) or thu phí
-- (0), and the last number handed out in each (succhua).
create table current.dmphong (
    maphong   varchar primary key,
    tenphong  varchar,
    madv      varchar,
    sophong   integer,
    khoakb    integer default 0,
    dichvu    integer default 0,
    showkiosk integer default 0,
    xoa       integer default 0,
    succhua   numeric default 0
);

-- Đối tượng (patient categories): whether BHYT pays (bhyt 1, 2) and their examination service.
create table current.dmdoituong (
    madt   varchar primary key,
    tendt  varchar,
    bhyt   integer default 0,
    macls  varchar
);

-- Services (CLS) of each kind (loai 2: examination) with their prices.
create table current.dmcls (
    macls   varchar,
    loai    varchar,
    tencls  varchar,
    giadv   numeric default 0,
    giadan  numeric default 0,
    giabh   numeric default 0,
    giabhdm numeric default 0,
    bhyt    integer default 0,
    tyle_tt numeric default 0,
    primary key (macls, loai)
);

-- BHYT card letter codes: the first two letters and the level (third character).
create table current.dmchucai (
    machucai varchar,
    muc      varchar,
    sotltt   integer,
    ptthu    numeric,
    primary key (machucai, muc)
);

create table current.dmxa4750 (
    id    varchar primary key,
    tenxa varchar
);

create table current.dmbenhnhan (
    mabn     varchar primary key,
    holot    varchar,
    ten      varchar,
    ngaysinh date,
    gioitinh integer,
    diachi   varchar,
    cmnd     varchar,
    madtuong varchar,
    bhxh     varchar,
    maqg     varchar,
    madt     varchar,
    matg     varchar,
    manghe   varchar,
    maxa     varchar
);

create table current.dmthebhyt (
    mabn     varchar,
    mathe    varchar,
    ngaybd   date,
    ngaykt   date,
    mabvdk   varchar,
    mabvkb   varchar,
    manoicap varchar,
    macc     varchar,
    namkt    varchar,
    themoi   varchar,
    khoa     varchar
);

-- Patient and visit codes taken by the reception (tam) and handed out (dacap).
create table current.sobn (
    mabn  varchar primary key,
    tam   boolean,
    dacap boolean
);

create table current.sokb (
    makb  varchar primary key,
    tam   boolean,
    dacap boolean
);

-- Registrations: a visit's number (sott) in its room.
create table current.psdangky (
    mabn        varchar,
    makb        varchar,
    sott        integer,
    mathe       varchar,
    madv        varchar,
    maphong     varchar,
    taikhoan    varchar,
    thangkt     varchar,
    namkt       varchar,
    ghichu      varchar,
    madt        varchar,
    tuoi        integer,
    dvttuoi     varchar,
    tienck      numeric,
    ngaydk      timestamp,
    mabvkb      varchar,
    maphongbd   varchar,
    khamdv      integer,
    mabvdk      varchar,
    ngaybd      date,
    ngaykt      date,
    macc        varchar,
    luongtt     numeric,
    tienthu     numeric,
    manoicap    varchar,
    tienthu_ktc numeric,
    ptthu       numeric,
    tuyenbv     integer,
    quetcccd    integer
);

create table current.khambenh (
    mabn    varchar,
    makb    varchar,
    sott    integer,
    ngaykcb date,
    madv    varchar,
    maphong varchar,
    thangkt varchar,
    namkt   varchar,
    xoa     varchar,
    ngayxoa timestamp
);

-- Services ordered for a visit; paid by QR: pay_type QRCODE and the payment id.
create table current.chidinhcls (
    mabn      varchar,
    makb      varchar,
    madt      varchar,
    madv      varchar,
    maphong   varchar,
    ngaykcb   timestamp,
    macls     varchar,
    soluong   numeric,
    dongia    numeric,
    giabh     numeric,
    thanhtien numeric,
    chenhlech numeric,
    dichvu    integer,
    taikhoan  varchar,
    thangkt   varchar,
    namkt     varchar,
    mathe     varchar,
    giabhdm   varchar,
    tile      numeric,
    pay_type  varchar,
    pay_payid varchar,
    xoa       varchar,
    ngayxoa   timestamp
);

-- QR payment orders; the bank confirms one by status CONFIRMED.
create table datlichkham.dangkykol (
    id        integer,
    orderid   varchar,
    hisid     varchar,
    feeamount numeric,
    xoa       integer,
    status    varchar
);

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
