-- Schema and sample data of lv2005.lvd, the plant catalogue and shopping-report database.
-- The build turns this file into lv2005.lvd (SQLite) beside BraleVio.exe.

CREATE TABLE plant (pid INTEGER PRIMARY KEY, common_name TEXT, plant_name TEXT, max_height REAL);
-- thlib: the plant's picture under image/; its first letter (A-E) is the picture's size class.
CREATE TABLE st_Copy (pid INTEGER, thlib TEXT);
CREATE TABLE colours (colourid INTEGER PRIMARY KEY, colour TEXT);
CREATE TABLE leafflowercolour (pid INTEGER, colourid INTEGER);
-- ltype: the light icon's file name under image/.
CREATE TABLE light (lightid INTEGER PRIMARY KEY, ltype TEXT);
CREATE TABLE lighttype (pid INTEGER, lightid INTEGER);
CREATE TABLE months (monthid INTEGER PRIMARY KEY, description TEXT);
CREATE TABLE floweringtimes (pid INTEGER, monthid INTEGER);
CREATE TABLE type (planttypeid INTEGER PRIMARY KEY, planttype TEXT);
CREATE TABLE planttype (pid INTEGER, planttypeid INTEGER);
CREATE TABLE ShoppingReport (Design_No INTEGER PRIMARY KEY AUTOINCREMENT, Design_Name TEXT);
CREATE TABLE ShoppingReport_Detail (Design_No INTEGER, Image_Name TEXT, Pid INTEGER, Common_Name TEXT,
  Plant_Name TEXT, Plant_Type TEXT, Colour TEXT, Flowering_Time TEXT, Light_Type TEXT, Max_Height TEXT);

-- The plant types in the order of the Plant Type box.
INSERT INTO type VALUES (1,'Annuals'),(2,'Biennials'),(3,'Cacti/Succulents'),(4,'Grasses'),(5,'Ground Cover'),
  (6,'Perennials'),(7,'Roses'),(8,'Shrubs'),(9,'Trees'),(10,'Vines');
-- The three sunlight buttons.
INSERT INTO light VALUES (1,'Sun.GIF'),(2,'PartShade.GIF'),(3,'Shade.GIF');
INSERT INTO months VALUES (1,'January'),(2,'February'),(3,'March'),(4,'April'),(5,'May'),(6,'June'),(7,'July'),
  (8,'August'),(9,'September'),(10,'October'),(11,'November'),(12,'December');
INSERT INTO colours VALUES (1,'Red'),(2,'Yellow'),(3,'Orange'),(4,'Pink'),(5,'White'),(6,'Blue'),(7,'Purple'),(8,'Green');

INSERT INTO plant VALUES
  (1,'French Marigold','Tagetes patula',0.3),
  (2,'Zinnia','Zinnia elegans',0.9),
  (3,'Common Sunflower','Helianthus annuus',3),
  (4,'Garden Petunia','Petunia x hybrida',0.3),
  (5,'Cosmos','Cosmos bipinnatus',1.2),
  (6,'Sweet Alyssum','Lobularia maritima',0.2),
  (7,'Love-in-a-Mist','Nigella damascena',0.5),
  (8,'California Poppy','Eschscholzia californica',0.4),
  (9,'Wax Begonia','Begonia semperflorens',0.3),
  (10,'Busy Lizzie','Impatiens walleriana',0.4),
  (11,'Coleus','Plectranthus scutellarioides',0.6),
  (12,'Lavender','Lavandula angustifolia',0.6),
  (13,'Hosta','Hosta sieboldiana',0.8),
  (14,'Climbing Rose','Rosa Climbing Group',3.5);
INSERT INTO st_Copy VALUES (1,'A_marigold.gif'),(2,'D_zinnia.gif'),(3,'D_sunflower.gif'),(4,'C_petunia.gif'),
  (5,'D_cosmos.gif'),(6,'C_alyssum.gif'),(7,'E_nigella.gif'),(8,'B_poppy.gif'),(9,'E_begonia.gif'),
  (10,'E_impatiens.gif'),(11,'A_coleus.gif'),(12,'B_lavender.gif'),(13,'C_hosta.gif'),(14,'D_climbing_rose.gif');
INSERT INTO planttype VALUES (1,1),(2,1),(3,1),(4,1),(5,1),(6,1),(7,1),(8,1),(9,1),(10,1),(11,1),(12,6),(13,6),(14,7);
INSERT INTO lighttype VALUES (1,1),(2,1),(3,1),(4,1),(5,1),(6,1),(7,1),(8,1),(9,2),(10,2),(10,3),(11,3),(12,1),(13,3),(14,1),(14,2);
INSERT INTO leafflowercolour VALUES (1,2),(1,3),(2,1),(2,4),(3,2),(4,7),(4,5),(5,4),(5,5),(6,5),(7,6),(8,3),
  (9,4),(10,1),(10,4),(11,8),(11,1),(12,7),(13,8),(14,1);
INSERT INTO floweringtimes VALUES (1,6),(1,7),(1,8),(2,7),(2,8),(3,8),(3,9),(4,5),(4,6),(5,7),(5,8),(6,6),(7,6),
  (8,5),(8,6),(9,6),(9,7),(10,6),(10,7),(10,8),(11,7),(12,6),(12,7),(13,7),(14,6);
