-- Seed data: stores, goods, two users with their rights and stores, the texts the code asks
-- for, and two bills (M202601050001 approved, M202601200001 not).

-- S001, S002, S005: ordinary stores; S003: shut out; S004: an agent store.
INSERT INTO "Customer" ("Customer_ID", "Abbrev", "Customer_Na", "IsAgent", "Shutout") VALUES
    ('S001', '东方店', '东方百货旗舰店', false, false),
    ('S002', '南城店', '南城购物中心店', false, false),
    ('S003', '西湖店', '西湖商场店', false, true),
    ('S004', '北辰代理', '北辰商贸代理店', true, false),
    ('S005', '新港店', '新港广场店', false, false);

INSERT INTO "Goods" ("Goods_No", "Goods_Name", "Mnemonic") VALUES
    ('G1001', '男士休闲衬衫', 'NSXXCS'),
    ('G1002', '女士针织开衫', 'NSZZKS'),
    ('G1003', '儿童运动鞋', 'ETYDX'),
    ('G1004', '纯棉T恤', 'CMTX'),
    ('G1005', '牛仔长裤', 'NZCK');

-- admin may edit every store, clerk all but S005.
INSERT INTO "UserCustomer" ("User_ID", "Customer_ID") VALUES
    ('admin', 'S001'), ('admin', 'S002'), ('admin', 'S003'), ('admin', 'S004'), ('admin', 'S005'),
    ('clerk', 'S001'), ('clerk', 'S002'), ('clerk', 'S003'), ('clerk', 'S004');

-- admin has every right on the module, clerk neither Delete nor Post.
INSERT INTO "UserRight" ("User_ID", "Module_ID", "Right_ID") VALUES
    ('admin', 'MarketPlaceDiscount', 'New'),
    ('admin', 'MarketPlaceDiscount', 'Modify'),
    ('admin', 'MarketPlaceDiscount', 'Delete'),
    ('admin', 'MarketPlaceDiscount', 'Save'),
    ('admin', 'MarketPlaceDiscount', 'Cancel'),
    ('admin', 'MarketPlaceDiscount', 'Post'),
    ('admin', 'MarketPlaceDiscount', 'SelectColumn'),
    ('admin', 'MarketPlaceDiscount', 'Other1'),
    ('clerk', 'MarketPlaceDiscount', 'New'),
    ('clerk', 'MarketPlaceDiscount', 'Modify'),
    ('clerk', 'MarketPlaceDiscount', 'Save'),
    ('clerk', 'MarketPlaceDiscount', 'Cancel'),
    ('clerk', 'MarketPlaceDiscount', 'SelectColumn'),
    ('clerk', 'MarketPlaceDiscount', 'Other1');

-- SameCtIDLine holds exactly one "0", which the caller replaces by a row number.
INSERT INTO "Language" ("Module_ID", "Item_ID", "Caption") VALUES
    ('Common', 'NotExistsCtID', '没有可用的渠道。'),
    ('Common', 'GetShopList', '获取渠道列表'),
    ('Common', 'PleaseConfirmIsDelete', '确定要删除该单据吗？'),
    ('Common', 'PleaseConfirmIsPosted', '确定要审核该单据吗？'),
    ('Common', 'Message', '提示'),
    ('FormAdjustPrice', 'NotCtID', '渠道编号不存在或没有该渠道的权限。'),
    ('FormAdjustPrice', 'SameCtIDLine', '第0行渠道编号重复。'),
    ('FindAdjustPrice', 'Title1', '选择渠道');

INSERT INTO "MarketPlaceDiscount" ("MarketPlaceDiscountID", "MarketPlaceDiscountDate", "Manual_ID", "Input_Date",
    "Operator", "Posted", "PostedDate", "PostUser", "Remark", "Modi_Operator", "Modi_Date") VALUES
    ('M202601050001', '2026-01-05', 'SG0105', '2026-01-05 09:30:00', 'admin', true, '2026-01-05 16:00:00', 'admin',
        '元旦后商场促销折扣', NULL, NULL),
    ('M202601200001', '2026-01-20', 'SG0120', '2026-01-20 10:15:00', 'clerk', false, NULL, NULL,
        '春节前商场折扣', NULL, NULL);

INSERT INTO "MarketPlaceDiscountCust" ("MarketPlaceDiscountCustID", "MarketPlaceDiscountID", "Customer_ID",
    "TakeEffectDt", "LapseDate", "ExecuteStatus") VALUES
    ('M20260105000100001', 'M202601050001', 'S001', '2026-01-06', '2026-01-15', NULL),
    ('M20260105000100002', 'M202601050001', 'S002', '2026-01-06', '2026-01-15', NULL),
    ('M20260120000100001', 'M202601200001', 'S001', '2026-02-01', '2026-02-10', NULL),
    ('M20260120000100002', 'M202601200001', 'S002', '2026-02-01', '2026-02-10', NULL);

INSERT INTO "MarketPlaceDiscountDetail" ("MarketPlaceDiscountCustID", "Goods_No", "Discount") VALUES
    ('M20260105000100001', 'G1001', 0.85),
    ('M20260105000100001', 'G1002', 0.9),
    ('M20260105000100002', 'G1001', 0.8),
    ('M20260120000100001', 'G1003', 0.75),
    ('M20260120000100001', 'G1004', 0.88),
    ('M20260120000100002', 'G1005', 0.95);
