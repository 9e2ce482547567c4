-- Schema of the market-place discount module's database (PostgreSQL). Identifiers are quoted so
-- result sets carry the code's own mixed-case names. Re-running drops and recreates every table.
SET client_min_messages = warning;

DROP TABLE IF EXISTS "Customer", "UserCustomer", "Goods", "MarketPlaceDiscount", "MarketPlaceDiscountCust",
    "MarketPlaceDiscountDetail", "UserRight", "Language", "GridLayout", "OperateLog";

-- Stores (channels).
CREATE TABLE "Customer"
(
    "Customer_ID" varchar(20) PRIMARY KEY,
    "Abbrev" varchar(50),
    "Customer_Na" varchar(100),
    "IsAgent" boolean NOT NULL DEFAULT false,
    "Shutout" boolean NOT NULL DEFAULT false
);

-- The stores a user may edit.
CREATE TABLE "UserCustomer"
(
    "User_ID" varchar(50) NOT NULL,
    "Customer_ID" varchar(20) NOT NULL,
    PRIMARY KEY ("User_ID", "Customer_ID")
);

CREATE TABLE "Goods"
(
    "Goods_No" varchar(30) PRIMARY KEY,
    "Goods_Name" varchar(100),
    "Mnemonic" varchar(30)
);

-- Bill header.
CREATE TABLE "MarketPlaceDiscount"
(
    "MarketPlaceDiscountID" varchar(50) PRIMARY KEY,
    "MarketPlaceDiscountDate" date,
    "Manual_ID" varchar(50),
    "Input_Date" timestamp,
    "Operator" varchar(50),
    "Posted" boolean NOT NULL DEFAULT false,
    "PostedDate" timestamp,
    "PostUser" varchar(50),
    "Remark" varchar(255),
    "Modi_Operator" varchar(50),
    "Modi_Date" timestamp
);

-- One row per store of a bill.
CREATE TABLE "MarketPlaceDiscountCust"
(
    "MarketPlaceDiscountCustID" varchar(80) PRIMARY KEY,
    "MarketPlaceDiscountID" varchar(50) NOT NULL,
    "Customer_ID" varchar(20),
    "TakeEffectDt" date,
    "LapseDate" date,
    "ExecuteStatus" varchar(20)
);
CREATE INDEX ON "MarketPlaceDiscountCust" ("MarketPlaceDiscountID");

-- Goods discounts of a bill's store row.
CREATE TABLE "MarketPlaceDiscountDetail"
(
    "AutoID" serial PRIMARY KEY,
    "MarketPlaceDiscountCustID" varchar(80) NOT NULL,
    "Goods_No" varchar(30),
    "Discount" numeric(10, 4)
);
CREATE INDEX ON "MarketPlaceDiscountDetail" ("MarketPlaceDiscountCustID");

-- Toolbar rights: Right_ID is a ToolbarItems name.
CREATE TABLE "UserRight"
(
    "User_ID" varchar(50) NOT NULL,
    "Module_ID" varchar(50) NOT NULL,
    "Right_ID" varchar(30) NOT NULL,
    PRIMARY KEY ("User_ID", "Module_ID", "Right_ID")
);

-- Texts the code asks for by module and item id.
CREATE TABLE "Language"
(
    "Module_ID" varchar(50) NOT NULL,
    "Item_ID" varchar(50) NOT NULL,
    "Caption" varchar(255),
    PRIMARY KEY ("Module_ID", "Item_ID")
);

-- Saved grid column layouts.
CREATE TABLE "GridLayout"
(
    "Form_ID" varchar(100),
    "User_ID" varchar(50),
    "GridView_ID" varchar(100),
    "FieldName" varchar(100),
    "VisibleIndex" integer,
    "Width" integer
);

CREATE TABLE "OperateLog"
(
    "Log_Time" timestamp NOT NULL DEFAULT localtimestamp,
    "User_ID" varchar(50),
    "Kind" integer,
    "FileName" varchar(100),
    "ModuleName" varchar(100),
    "Action" varchar(50),
    "Bill_ID" varchar(50),
    "Remark" varchar(255)
);
