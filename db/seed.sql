-- The plainest rows a new install needs to run each screen.
insert into current.system (tents, giatri) values
    ('mabvbh', '00000'),
    ('tenbvbh', 'BỆNH VIỆN ĐA KHOA ORDINAL'),
    ('website', 'http://localhost/');

-- The account admin (password admin) in an admin group.
insert into current.dmnhomnd (manhom, tennhom, admin) values ('QTHT', 'Quản trị hệ thống', true);
insert into current.dmnguoidung (taikhoan, matkhau) values ('admin', 'admin');
insert into current.psndnhom (taikhoan, manhom) values ('admin', 'QTHT');

insert into current.dmphankhu (phankhu, diengiai, module) values
    (1, 'Phòng khám 1', 'Ordinal'),
    (2, 'Phòng khám 2', 'Ordinal'),
    (3, 'Phòng khám 3', 'Ordinal');

insert into current.cauhinhmay (module) values ('Register');
insert into current.dmphankhu (phankhu, diengiai, module) values
    (4, 'Bàn tiếp nhận 1', 'Register'),
    (5, 'Bàn tiếp nhận 2', 'Register');
-- The reception counters of the kiosk settings dialogs and one department.
insert into current.dmphankhu (phankhu, diengiai, module, lock) values
    (91, 'Quầy tiếp nhận 1', 'Ordinal', 0),
    (92, 'Quầy tiếp nhận 2', 'Ordinal', 0),
    (93, 'Quầy tiếp nhận 3', 'Ordinal', 0),
    (94, 'Quầy tiếp nhận 4', 'Ordinal', 0),
    (95, 'Quầy tiếp nhận 5', 'Ordinal', 0);
insert into current.dmdonvi (madv, tendv, loaidv, dieutri) values ('K01', 'KHOA KHÁM BỆNH', 1, '1');
-- The kiosk's rooms, đối tượng, examination prices and parameters.
insert into current.dmphong (maphong, tenphong, madv, sophong, khoakb, dichvu, showkiosk) values
    ('P101', 'PHÒNG KHÁM 101', 'KKB', 101, 1, 0, 1),
    ('P102', 'PHÒNG KHÁM 102', 'KKB', 102, 1, 0, 1),
    ('P201', 'PHÒNG KHÁM DỊCH VỤ 201', 'KKB', 201, 1, 1, 1);
insert into current.dmdoituong (madt, tendt, bhyt, macls) values
    ('01', 'Bảo hiểm y tế', 1, 'KB'),
    ('03', 'Bảo hiểm y tế trái tuyến', 2, 'KB'),
    ('06', 'Thu phí', 0, 'KB');
insert into current.dmcls (macls, loai, tencls, giadv, giadan, giabh, giabhdm, bhyt, tyle_tt) values
    ('KB', '2', 'Khám bệnh', 150000, 50000, 30500, 30500, 1, 100);
insert into current.system (tents, giatri) values
    ('ngaylv', to_char(current_date, 'DD/MM/YYYY')),
    ('thanglv', to_char(current_date, 'MM/YYYY')),
    ('luongtt', '2340000'),
    ('ptramthu', '15'),
    ('tuyenbv', '3'),
    ('manoicap', '01');
