/*
 * Loads one vehicle's photos that have no part ID into two parallel lists, keeps a wrap-around
 * cursor over them, and tracks which photo is the vehicle's main image. The constructor fills the
 * Auto and BLOB tables through their adapters. After that, the two lists, photoCount and
 * currentPhoto must change together, because deletion removes the same index from both lists and
 * navigation wraps using photoCount. Saving or deleting writes the main-image link back to the
 * Auto row with SetBlobGUID.
 */
using System;
using System.Collections.Generic;
using App.Views;

namespace App.Data
{
    public class LocalPhoto
    {
        private PhotoDataSet.BLOBDataTable photoTable;
        private BLOBTableAdapter PhotosAdapter;
        private AutoTableAdapter autoAdapter;

        private int photoCount;
        private int currentPhoto;
        private string vehicleName;
        private IList<WpfShopTracker.Model.Photo> list;
        private IList<WpfShopTracker.Model.Photo> list_full;
        private PhotoDataSet.AutoDataTable autoTable;
        /// <summary>
        /// Guid of the vehicle's main photo as stored on its Auto row; it stays at its default when
        /// that column is null.
        /// </summary>
        private Guid img_auto_guid;

        public LocalPhoto(string name)
        {
            vehicleName = name;
            // Single quotes are doubled because the name is pasted inside quoted filter literals
            // below, so Joe's Van becomes Joe''s Van.
            string escapedName = (name ?? string.Empty).Replace("'", "''");
            autoTable = new PhotoDataSet.AutoDataTable();
            autoAdapter = new AutoTableAdapter();
            autoAdapter.FillByName(autoTable, "Name = '" + escapedName + "'");
            // Only the first matching Auto row is read, so the name must match at least one row.
            if (!autoTable[0].IsBLOBGUIDNull())
                img_auto_guid = autoTable[0].BLOBGUID;

            photoTable = new PhotoDataSet.BLOBDataTable();
            PhotosAdapter = new BLOBTableAdapter();
            PhotosAdapter.FillByName(photoTable, "VehicleName = '" + escapedName + "' AND PartID IS NULL");

            list = new List<WpfShopTracker.Model.Photo>();
            list_full = new List<WpfShopTracker.Model.Photo>();

            foreach (var photo in photoTable)
            {
                // Each row yields two separate Photo objects, one for each list, with equal data
                // and Guid.
                list_full.Add(new WpfShopTracker.Model.Photo(photo.Photo, photo.BLOBGUID));
                list.Add(new WpfShopTracker.Model.Photo(photo.Photo, photo.BLOBGUID));
                // Starts the cursor on the main photo; if no row matches, currentPhoto keeps its
                // default 0.
                if (photo.BLOBGUID == img_auto_guid)
                    currentPhoto = photoCount;

                // The photo count also serves as the loop index.
                photoCount++;
            }
        }


        public IList<WpfShopTracker.Model.Photo> AllPhotos
        {
            get { return list; }
        }

        public IList<WpfShopTracker.Model.Photo> VisiblePhotos
        {
            get { return list_full; }
        }

        public int PhotoCount
        {
            get { return photoCount; }
        }

        public int CurrentIndex
        {
            get { return currentPhoto; }
            set { currentPhoto = value; }
        }

        public void SaveSelectedPhoto()
        {
            // Writes to the database only when the chosen photo differs from the stored main
            // photo.
            if (img_auto_guid != list_full[currentPhoto].Guid)
            {
                img_auto_guid = list_full[currentPhoto].Guid;
                autoAdapter.SetBlobGUID(img_auto_guid, vehicleName);
            }
        }

        public void DeleteCurrentPhoto()
        {
            // Captured before removal so it can be compared with the main photo afterwards.
            Guid deleted = list_full[currentPhoto].Guid;
            PhotosAdapter.DeleteQuery(deleted);
            list_full.RemoveAt(currentPhoto);
            list.RemoveAt(currentPhoto);

            photoCount--;
            if (photoCount > 0)
            {
                // Steps back one, wrapping to the end: with 3 photos, deleting index 0 leaves 2
                // and selects index 1, and deleting index 2 also selects index 1.
                if (currentPhoto == 0)
                    currentPhoto = photoCount - 1;
                else
                    currentPhoto = currentPhoto - 1;

                // A deleted main photo hands the main-photo link on to the new current one.
                if (deleted == img_auto_guid)
                {
                    img_auto_guid = list_full[currentPhoto].Guid;
                    autoAdapter.SetBlobGUID(img_auto_guid, vehicleName);
                }
            }
            else
            {
                // No photos remain, so the main-photo link is cleared.
                autoAdapter.SetBlobGUID(null, vehicleName);
            }
        }

        public void MoveNext()
        {
            // Wraps forward: with 3 photos, index 2 goes to 0.
            if (currentPhoto == photoCount - 1)
                currentPhoto = 0;
            else
                currentPhoto = currentPhoto + 1;
        }

        public void MovePrevious()
        {
            if (currentPhoto == 0)
                currentPhoto = photoCount - 1;
            else
                currentPhoto = currentPhoto - 1;
        }
    }
}
