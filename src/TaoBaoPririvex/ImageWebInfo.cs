/*
 * The ad platform's images: the id of an uploaded image and the images of an item.
 */
using System;

namespace TaoBaoPririvex
{
    public class ImageWebInfo
    {
        public int GetImageIdFromImageUrl(string imageUrl, string cookie)
        {
            throw new NotImplementedException();
        }

        public void GetImagesFromItem(string itemId, string groupId, string cookie, string token, string custId, string path)
        {
            throw new NotImplementedException();
        }
    }
}
