-- The carousel's menus and their items. The IDs are those of ApplicationConstants.cs.
CREATE TABLE CarouselMenu (
    CarouselMenuID uuid PRIMARY KEY,
    MenuName text NOT NULL
);

CREATE TABLE CarouselMenuItem (
    CarouselMenuItemID uuid PRIMARY KEY,
    CarouselMenuID uuid NOT NULL REFERENCES CarouselMenu,
    SortOrder int NOT NULL,
    DisplayName text NOT NULL,
    TooltipText text NOT NULL,
    DisplayImage bytea
);

INSERT INTO CarouselMenu VALUES ('b8719797-e427-49c5-8c07-a339009ed139', 'Menu One');

INSERT INTO CarouselMenuItem (CarouselMenuItemID, CarouselMenuID, SortOrder, DisplayName, TooltipText)
SELECT ID::uuid, 'b8719797-e427-49c5-8c07-a339009ed139', N, 'Choice ' || N, 'Double-click to open the data entry form for choice ' || N
FROM (VALUES
    (1, '4846e1fb-d60b-4d0c-b778-3e3a02333e55'),
    (2, '5d00f7f6-d3ca-4f12-8c69-17cb77338219'),
    (3, '0ae81c3a-c40a-4416-8d3b-1a75b3c6960d'),
    (4, '901c44fd-3383-4471-aab0-4e713048feeb'),
    (5, 'c293b28d-5537-42e8-a5ed-708ae0455dac'),
    (6, '8130202e-d38e-4e0f-92df-7500c742df9c'),
    (7, 'c7c73b44-7942-4bde-82f3-82797cb7445d'),
    (8, 'b9180ccd-9c9e-49a0-b021-b0e0ab8e26db'),
    (9, 'f15eb93c-2d26-4e2d-9533-bef69741d7b5'),
    (10, '388b3704-4534-40b4-b7b5-c7f406d70bb6'),
    (11, '9f674218-6ef1-4318-9f4d-e5a5aebd9821')) AS Choice (N, ID);
